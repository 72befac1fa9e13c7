/*
 * Holds an email address with a display name, both defaulting to empty strings.
 */
namespace FENROVO
{
    public class cEmailAddress
    {
        public string email = "";
        public string name = "";

        public cEmailAddress() {}

        public cEmailAddress(string pEmail, string pName)
        {
            email = pEmail;
            name = pName;
        }
    }
}
