namespace BOContacts
{
    /// <summary>
    /// A contact person.
    /// </summary>
    public class Contact
    {
    }
}
