/*
 * Unit tests for assorted model helpers: weekly blob container naming, reflection-based property
 * copying and attribute lookup, start-of-week dates, Stripe metadata and request-option
 * conversions, the periodicity storage converter, and data-annotation validation messages.
 * Validate runs every attribute on a model and returns only the messages, so assertions compare
 * message text directly.
 */
using Reignite.Data.Api;
using Reignite.Data.Customers;
using Reignite.Data.Extensions;
using Reignite.Data.Issues;
using Reignite.Data.Meta;
using Reignite.Data.Trace;
using Reignite.Data.Web.Configuration;
using Reignite.Data.Web.GetStarted;
using Reignite.Data.Web.Payment;
using Stripe;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Tests
{
    public class ModelTests
    {
        [Fact]
        public void J14_NameWeeklyBlobContainer()
        {
            var week = new DateTime(2026, 3, 1);

            // Names are lower-cased, each run of characters outside a-z and 0-9 becomes one hyphen
            // with none left trailing, and the week is appended as -yyyyMMdd.
            var container = new BlobContainer { Customer = new Customers.Customer { Name = "Acme Corp! Ltd" }, ContainerWeek = week };
            // An 80-character name is cut to 54 letters, so with the hyphen and eight date digits
            // the result is 54 + 1 + 8 = 63 characters.
            var longName = new BlobContainer { Customer = new Customers.Customer { Name = new string('A', 80) }, ContainerWeek = week }.ContainerName;

            Assert.Equal("acme-corp-ltd-20260301", container.ContainerName);
            Assert.Equal(63, longName.Length);
            Assert.Equal(new string('a', 54) + "-20260301", longName);
            // The underscore, the space and the ü each split the name into hyphen-joined parts;
            // the final dot leaves no trailing hyphen.
            Assert.Equal("acme-co-m-ller-20260301", new BlobContainer { Customer = new Customers.Customer { Name = "Acme_Co Müller." }, ContainerWeek = week }.ContainerName);
            // The run " & " collapses to a single hyphen rather than three.
            Assert.Equal("acme-widgets-co-20261213", new BlobContainer { Customer = new Customers.Customer { Name = "Acme Widgets & Co." }, ContainerWeek = new DateTime(2026, 12, 13) }.ContainerName);
            // Without a customer no name can be built, and ArgumentNullException is thrown.
            Assert.Throws<ArgumentNullException>(() => new BlobContainer { ContainerWeek = week }.ContainerName);
        }

        [Fact]
        public void J15_ReflectOverModels()
        {
            var contact = new PublicCustomerContact();
            var customer = new Customers.Customer();
            // Keys are camel-case property names; values arrive as long, string or null and must
            // be converted to the property types.
            var source = new Dictionary<string, object> { ["name"] = "Acme", ["licensedApplications"] = 3L, ["currency"] = "EUR", ["phoneNumber"] = null, ["unknown"] = 1 };

            // Currency is passed as excluded, so it keeps the USD it already had; the returned
            // list names only the properties written, leaving out the null phoneNumber and the
            // unknown key.
            var changed = source.CopyDynamicProperties(customer, "Currency");

            // GetAttributeValue reads the attribute instance from the property picked by the
            // expression, so its configured message can be checked.
            Assert.Equal("Invalid phone format.", contact.GetAttributeValue<PublicCustomerContact, RegularExpressionAttribute>(c => c.PhoneNumber).ErrorMessage);
            Assert.NotNull(contact.GetAttributeValue<PublicCustomerContact, RequiredAttribute>(c => c.PreferredContact));
            Assert.Equal(new[] { "Name", "LicensedApplications" }, changed);
            Assert.Equal(("Acme", 3, "USD"), (customer.Name, customer.LicensedApplications, customer.Currency));
            var id = Guid.NewGuid();
            // Conversions beyond numeric widening: a Guid string into the ID, an enum name into
            // ContactMethod, and a long into Periodicity.
            new Dictionary<string, object> { ["id"] = id.ToString() }.CopyDynamicProperties(customer);
            new Dictionary<string, object> { ["preferredContact"] = "Text" }.CopyDynamicProperties(contact);
            var problem = new Incidents.ProblemDescription();
            new Dictionary<string, object> { ["periodicity"] = (long)Periodicity.Daily }.CopyDynamicProperties(problem);
            Assert.Equal((id, ContactMethod.Text, Periodicity.Daily), (customer.ID, contact.PreferredContact, problem.Periodicity));
            // DynamicToDictionary maps an anonymous object's property names, in their own casing,
            // to their values.
            Assert.Equal(new Dictionary<string, object> { ["A"] = 1, ["B"] = "x" }, new { A = 1, B = "x" }.DynamicToDictionary());
        }

        [Fact]
        public void J16_StartOfWeek()
        {
            // From a Friday afternoon, a Monday start goes back four days, the default start lands
            // on the Sunday before, and a Friday start stays on the same day; each result is at
            // midnight.
            var friday = new DateTime(2026, 12, 18, 15, 30, 0);

            Assert.Equal(new DateTime(2026, 12, 14), friday.GetStartOfWeek(DayOfWeek.Monday));
            Assert.Equal(new DateTime(2026, 12, 13), friday.GetStartOfWeek());
            Assert.Equal(new DateTime(2026, 12, 18), friday.GetStartOfWeek(DayOfWeek.Friday));
        }

        [Fact]
        public void J17_StripeMetadata()
        {
            var customer = new Stripe.Customer();
            var id = Guid.NewGuid();
            var date = new DateTime(2026, 5, 6, 7, 8, 9);

            // Values are kept in the Stripe customer's Metadata under their keys; each getter
            // reads them back, and GetValue is given the parser to use.
            customer.SetID(id);
            customer.SetDate(date, "Anchor");
            customer.Set<int>("Seats", 4);

            Assert.Equal(id, customer.GetID());
            Assert.Equal(date, customer.GetDate("Anchor"));
            Assert.Equal(4, customer.GetValue<int>(int.TryParse, "Seats"));
            // A missing key yields the type's default, 0 for int, rather than throwing.
            Assert.Equal(0, customer.GetValue<int>(int.TryParse, "Missing"));

            // Setting a null ID removes the InternalID entry instead of storing an empty value.
            customer.SetID(null);
            Assert.False(customer.Metadata.ContainsKey(StripeMetadataExtensions.InternalID));
        }

        [Fact]
        public void J18_StripeRequestOptions()
        {
            // Explicit casts build Stripe option objects from the web models; the decimal amount
            // becomes a whole number of hundredths, 19.99 × 100 = 1999.
            var payment = new PaymentModel { CustomerID = "cus_1", Amount = 19.99m, RecipientEmail = "ada@example.com" };
            var product = new ProductModel { Id = "prod_1", Images = new List<string> { "https://example.com/a.png" } };
            var customer = (CustomerCreateOptions)new CreateCustomerRequestModel { Name = "Acme", Email = "ada@example.com" };
            var create = (PaymentIntentCreateOptions)payment;
            var update = (PaymentIntentUpdateOptions)payment;

            Assert.Equal(("Acme", "ada@example.com"), (customer.Name, customer.Email));
            Assert.Equal(("cus_1", 1999L, "ada@example.com"), (create.Customer, create.Amount, create.ReceiptEmail));
            Assert.Equal(("cus_1", 1999L, "ada@example.com"), (update.Customer, update.Amount, update.ReceiptEmail));
            Assert.Equal("prod_1", ((ProductCreateOptions)product).Id);
            Assert.Equal(product.Images, ((ProductCreateOptions)product).Images);
            Assert.Equal(product.Images, ((ProductUpdateOptions)product).Images);
            Assert.Equal("cus_1", ((PaymentMethodCreateOptions)new PaymentMethodModel { CustomerID = "cus_1" }).Customer);
            // A customer model with no email gives create options with a null Email.
            Assert.Null(((Stripe.CustomerCreateOptions)new Web.Payment.CustomerModel()).Email);
        }

        [Fact]
        public void J19_StorePeriodicity()
        {
            // Pins the stored numbers: Daily is written as 8, and 16 is read back as Weekl.
            var converter = new PeriodicityConverter();

            Assert.Equal(8, converter.ConvertToProvider(Periodicity.Daily));
            Assert.Equal(Periodicity.Weekl, converter.ConvertFromProvider(16));
        }

        /// <summary>
        /// Passing true for validateAllProperties makes every attribute run, not just Required;
        /// only the messages are kept, in the order reported.
        /// </summary>
        private static List<string> Validate(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// A public contact that passes validation; tests copy it and break one field at a time.
        /// </summary>
        private static PublicCustomerContact GoodContact() => new PublicCustomerContact
        {
            Company = "Acme",
            Name = "Ada",
            JobTitle = "CTO",
            EmailAddress = "ada@example.com",
            PhoneNumber = "(555) 123-4567",
            Summary = "Slow pages",
            HelpID = 1,
        };

        [Fact]
        public void J20_CheckInput()
        {
            Assert.Empty(Validate(GoodContact()));
            // Each model here must validate with no messages at all; the card uses a 16-digit
            // number, a future expiry and a three-digit code.
            Assert.Empty(Validate(new CreateAPIKey { ApplicationID = Guid.Empty, EnvironmentName = "Production" }));
            Assert.Empty(Validate(new Namespace { NamespaceSegment = "Reports" }));
            Assert.Empty(Validate(new IssueDetailsModel { NameOnCard = "Ada", CardNumber = "4242424242424242", ExpirationMonth = 12, ExpirationYear = 2030, SecurityCode = "123" }));
        }

        [Fact]
        public void J20_BadInputFailsWithTheAttributesMessage()
        {
            // The customer contact's phone pattern has its own message, while the email pattern
            // and the enterprise phone pattern fall back to the library's default message that
            // names the field.
            var badPhone = GoodContact();
            badPhone.PhoneNumber = "555-123-4567";
            var badEmail = GoodContact();
            badEmail.EmailAddress = "ada.example.com";
            var enterprise = new PublicEnterpriseContact { Company = "Acme", Name = "Ada", JobTitle = "CTO", EmailAddress = "ada@example.com", PhoneNumber = "+1 555 123 4567", Summary = "Slow", HelpID = 1, DeveloperCountID = 1 };

            Assert.Equal(new[] { "Invalid phone format." }, Validate(badPhone));
            Assert.StartsWith("The field EmailAddress must match the regular expression", Assert.Single(Validate(badEmail)));
            Assert.StartsWith("The field PhoneNumber must match the regular expression", Assert.Single(Validate(enterprise)));
            // An unset ApplicationID fails Required; an empty Issue reports both custom messages,
            // FilePath first; a 51-character segment exceeds the 50 maximum.
            Assert.Equal(new[] { "The ApplicationID field is required." }, Validate(new CreateAPIKey { EnvironmentName = "Production" }));
            Assert.Equal(new[] { "FilePath is required for a valid Issue.", "Snippet is required for a valid Issue." }, Validate(new Issue()));
            Assert.Equal(new[] { "The field NamespaceSegment must be a string or array type with a maximum length of '50'." }, Validate(new Namespace { NamespaceSegment = new string('n', 51) }));
        }

        [Fact]
        public void J21_ShowContactDetails()
        {
            // Only the digits of the display phone are kept, giving ten digits with no punctuation
            // or spaces.
            Assert.Equal("5551234567", new ContactDetail { DisplayPhone = "(555) 123-4567" }.FormattedPhone);
        }
    }
}
