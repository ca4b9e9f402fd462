/*
 * Carries one customer's name and contact details, the row type shown in the home grid.
 */
namespace MvcApplication1.Models
{
    public sealed class CustomerModel
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Postcode and the phone numbers are strings, so leading zeros are kept, as in the
        /// Telephone value "099890908909".
        /// </summary>
        public string Postcode { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
    }
}
