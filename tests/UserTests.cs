/*
 * Unit tests for user models: contact windows and priorities stored as internal text, claims
 * conversion and copying of identities, roles and claim rows, creating customer users with roles
 * by kind, shaping login responses, and which fields JSON serialization hides or requires.
 */
using Newtonsoft.Json;
using Reignite.Data.Api;
using Reignite.Data.Customers;
using Reignite.Data.User;
using Reignite.Data.Web.GetStarted;
using Reignite.Data.Web.User;
using System.Security.Claims;

namespace Reignite.Data.Tests
{
    public class UserTests
    {
        [Fact]
        public void J9_ContactTimeWindowsAndPriorities()
        {
            // Two contact windows on different days; they and the priority list are written
            // through the public properties and read back by a fresh identity given only the
            // internal fields.
            var times = new List<ContactStartEndTimes>
            {
                new ContactStartEndTimes { StartTime = new DateTime(2026, 1, 1, 9, 0, 0), EndTime = new DateTime(2026, 1, 1, 17, 0, 0) },
                new ContactStartEndTimes { StartTime = new DateTime(2026, 1, 2, 8, 30, 0), EndTime = new DateTime(2026, 1, 2, 12, 0, 0) },
            };
            var user = new UserIdentity
            {
                ContactTimes = times,
                ContactPriority = new List<ContactMethod> { ContactMethod.Text, ContactMethod.Email },
            };

            var stored = new UserIdentity { ContactTimesInternal = user.ContactTimesInternal, ContactPriorityInternal = user.ContactPriorityInternal };

            Assert.Equal(times.Select(t => (t.StartTime, t.EndTime)), stored.ContactTimes.Select(t => (t.StartTime, t.EndTime)));
            Assert.Equal(new[] { ContactMethod.Text, ContactMethod.Email }, stored.ContactPriority);
            // A lone date-time string is not a valid window, and the conversion throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => (ContactStartEndTimes)"2026-01-01 09:00");

            // A window with no start survives the trip through its string form and keeps a null
            // start.
            var open = (ContactStartEndTimes)(string)new ContactStartEndTimes { EndTime = new DateTime(2026, 1, 1, 17, 0, 0) };
            Assert.Equal((null, new DateTime(2026, 1, 1, 17, 0, 0)), (open.StartTime, open.EndTime));
            // Empty lists set on an identity read back as empty.
            var empty = new UserIdentity { ContactTimes = new(), ContactPriority = new() };
            Assert.Empty(empty.ContactTimes);
            Assert.Empty(empty.ContactPriority);
        }

        [Fact]
        public void J10_IdentityAndClaims()
        {
            var identity = new AnonymousIdentity { Id = Guid.NewGuid(), UserName = "ada", Email = "ada@example.com" };

            // Converting to a ClaimsPrincipal and back keeps Id, user name and email.
            var back = (AnonymousIdentity)(ClaimsPrincipal)identity;

            Assert.Equal(identity.Id, back.Id);
            Assert.Equal("ada", back.UserName);
            Assert.Equal("ada@example.com", back.Email);
            // With no Id set, the round trip yields a null Id, whether or not other fields are
            // present.
            Assert.Null(((AnonymousIdentity)(ClaimsPrincipal)new AnonymousIdentity { UserName = "x", Email = "x@example.com" }).Id);
            Assert.Null(((AnonymousIdentity)(ClaimsPrincipal)new AnonymousIdentity()).Id);

            identity.Name = "Ada";
            identity.ClientIPAddress = "10.0.0.1";
            var copy = new AnonymousIdentity();
            // CopyTo carries Id, name, email and client IP address onto the target.
            identity.CopyTo(copy);
            Assert.Equal(identity.Id, copy.Id);
            Assert.Equal("Ada", copy.Name);
            Assert.Equal("10.0.0.1", copy.ClientIPAddress);
            Assert.Equal("ada@example.com", copy.Email);
        }

        [Fact]
        public void J11_RolesAndClaimRows()
        {
            // The role's normalized name is its name lower-cased and a concurrency stamp is filled
            // in; a key/value pair converts straight to a claim row with type and value.
            var role = new ApplicationRole("CustomerPlanAdmin");
            ApplicationUserClaim claim = new KeyValuePair<string, string>("plan", "gold");

            Assert.Equal("CustomerPlanAdmin", role.Name);
            Assert.Equal("customerplanadmin", role.NormalizedName);
            Assert.False(string.IsNullOrEmpty(role.ConcurrencyStamp));
            Assert.Equal("plan", claim.ClaimType);
            Assert.Equal("gold", claim.ClaimValue);
        }

        /// <summary>
        /// Builds a creation request where each role flag may be true, false or null; the other
        /// fields differ so copying can be checked field by field.
        /// </summary>
        private static CreateUserModel NewUser(bool? developer, bool? planAdmin) => new CreateUserModel
        {
            Name = "Ada",
            Email = "ada@example.com",
            PhoneNumber = "(555) 123-4567",
            TextNumber = "(555) 765-4321",
            ClientIPAddress = "10.0.0.1",
            IsDeveloper = developer,
            IsPlanAdministrator = planAdmin,
        };

        [Fact]
        public void J12_CreateCustomerUserAsAdmin()
        {
            var customerID = Guid.NewGuid();

            // A developer gets Customer and Developer; a plan administrator gets Customer,
            // CustomerPlanAdmin and Developer, in that order.
            var developer = new CreateUserAdminModel(NewUser(true, null), customerID);
            var planAdmin = new CreateUserAdminModel(NewUser(null, true), customerID);

            Assert.Equal(new[] { Roles.Customer, Roles.Developer }, developer.Roles);
            Assert.Equal(new[] { Roles.Customer, Roles.CustomerPlanAdmin, Roles.Developer }, planAdmin.Roles);
            Assert.Equal("Ada", developer.Name);
            Assert.Equal("ada@example.com", developer.Email);
            Assert.Equal("(555) 123-4567", developer.PhoneNumber);
            Assert.Equal("(555) 765-4321", developer.TextNumber);
            Assert.Equal("10.0.0.1", developer.ClientIPAddress);
            // The request sets no authentication type, yet the admin model reports Email.
            Assert.Equal(AuthenticationType.Email, developer.AuthenticationType);
            Assert.Equal(customerID, developer.CustomerID);
            // A user who is neither developer nor plan administrator is refused with
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new CreateUserAdminModel(NewUser(false, null), customerID));
        }

        [Fact]
        public void J13_AnswerLogin()
        {
            var acme = new Customer { Name = "Acme" };
            var roles = new List<string> { Roles.Customer };

            // The customer name follows the identity kind: a developer shows its customer's name,
            // a plain user identity shows Undefined, and an analyst identity gives null.
            var developer = new LoginResponseModel(new DeveloperIdentity { Customer = acme }, roles) { Status = LoginStatus.Success, Message = "Welcome" };
            var user = new LoginResponseModel(new UserIdentity(), roles);
            var analyst = new LoginResponseModel(new AnalystIdentity(), roles);
            var sales = new LoginResponseModel(new SalesIdentity(), roles) { Status = LoginStatus.LockedOut, Message = "Locked" };
            var profiler = new LoginProfilerResponseModel(new ApiKey { Customer = acme }, "token", Guid.Empty);

            Assert.Equal(("Acme", nameof(DeveloperIdentity)), (developer.CustomerName, developer.IdentityType));
            Assert.Equal(("Undefined", nameof(UserIdentity)), (user.CustomerName, user.IdentityType));
            Assert.Equal((null, nameof(AnalystIdentity)), (analyst.CustomerName, analyst.IdentityType));
            Assert.Equal(nameof(SalesIdentity), sales.IdentityType);
            Assert.Equal(new[] { Roles.Customer }, developer.Roles);
            // Errors is null on success and holds the message when the login is locked out.
            Assert.Null(developer.Errors);
            Assert.Equal(new[] { "Locked" }, sales.Errors);
            Assert.Equal(("Acme", "token"), (profiler.CustomerName, profiler.AccessToken));
            // A profiler login with no key reports the customer name as Undefined.
            Assert.Equal("Undefined", new LoginProfilerResponseModel(null, "token", Guid.Empty).CustomerName);
        }

        [Fact]
        public void J22_JsonShape()
        {
            // Serialization must leave out the password hash, security stamp and claims of a user,
            // and the forgot-password code of an analyst.
            var json = JsonConvert.SerializeObject(new UserIdentity
            {
                Name = "Ada",
                PasswordHash = "hash",
                SecurityStamp = "stamp",
                Claims = new List<ApplicationUserClaim> { new KeyValuePair<string, string>("plan", "gold") },
            });

            Assert.Contains("Ada", json);
            Assert.DoesNotContain("PasswordHash", json);
            Assert.DoesNotContain("SecurityStamp", json);
            Assert.DoesNotContain("Claims", json);
            Assert.DoesNotContain("ForgotPasswordCode", JsonConvert.SerializeObject(new AnalystIdentity { ForgotPasswordCode = "123456" }));
            // The request binds from a lower-case email key; the response model rejects a body
            // holding only these two keys with JsonSerializationException.
            Assert.Equal("ada@example.com", JsonConvert.DeserializeObject<EmailValidationCodeRequestModel>("{\"email\":\"ada@example.com\"}").Email);
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<VerifyContactResponseModel>("{\"SubscriptionId\":\"sub\",\"PaymentIntentId\":\"pi\"}"));
        }
    }
}
