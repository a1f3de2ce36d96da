/*
 * Plain data holder for a contact: name, email, three phone numbers, a postal address split into
 * lines, town, county and postcode, and an int salutation. It has no logic, so nothing is checked
 * or defaulted.
 */
namespace TOCrmDataContracts
{
    public class DelayRepayCaseRequestContact
    {
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Salutation { get; set; }
        public string HomeNumber { get; set; }
        public string MobileNumber { get; set; }
        public string WorkNumber { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressTownCity { get; set; }
        public string AddressCounty { get; set; }
        public string AddressPostcode { get; set; }
    }
}
