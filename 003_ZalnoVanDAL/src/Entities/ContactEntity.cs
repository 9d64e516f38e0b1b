/*
 * Contact row with name, address, phone, email and barcode text columns, plus a computed initial
 * that NameSort derives from Name.
 */
using SQLite;

namespace ZalnoVan.DAL.Entities
{
    public class ContactEntity : Base.IEntity
    {
        public ContactEntity()
        {

        }

        /// <summary>
        /// Only name and phone are always assigned; a null address or email leaves that property at
        /// its default.
        /// </summary>
        public ContactEntity(string NameValue, string PhoneValue, string AddressValue = null, string EmailValue = null)
        {
            Name = NameValue;
            Phone = PhoneValue;

            if (AddressValue != null)
                Address = AddressValue;

            if (EmailValue != null)
                Email = EmailValue;
        }
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string Company { get; set; }

        public string Address { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string BarCode { get; set; }

        public string NameSort
        {
            get
            {
                // Null, empty or all-whitespace names give "?"; otherwise the first character is
                // upper-cased in the current culture, so "ana" gives "A", while " ana" gives a
                // blank.
                if (string.IsNullOrWhiteSpace(Name) || Name.Length == 0)
                {
                    return "?";
                }

                return Name[0].ToString().ToUpper();
            }
        }
    }
}
