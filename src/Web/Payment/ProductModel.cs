/*
 * Product model with an id and an image list, converted into Stripe product create or update
 * options.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class ProductModel
    {
        public string Id { get; set; }
        public List<string> Images { get; set; }

        /// <summary>
        /// Passes both Id and Images on create. A null model throws NullReferenceException.
        /// </summary>
        public static explicit operator ProductCreateOptions(ProductModel productModel)
        {
            var options = new ProductCreateOptions
            {
                Id = productModel.Id,
                Images = productModel.Images
            };

            return options;
        }

        /// <summary>
        /// Update options receive only Images, and Id is not copied.
        /// </summary>
        public static explicit operator ProductUpdateOptions(ProductModel productModel)
        {
            var options = new ProductUpdateOptions
            {
                Images = productModel.Images
            };

            return options;
        }
    }
}
