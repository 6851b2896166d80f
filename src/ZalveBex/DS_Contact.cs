/*
 * Defines a contact record of email, name and telephone and its Inputs copy for sending over
 * GraphQL.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Contact : GraphQLClientBase
    {
        public string  Email                                        { get; set; }
        public string  Name                                         { get; set; }
        public string Telephone                                     { get; set; }

        public _DS_ContactInputs ToGraphQLInputs()
        {
            return new _DS_ContactInputs(this);
        }
    }

    public class _DS_ContactInputs : GraphQLClientBase
    {
        public string Email { get; set; }
        public string Name { get; set; }
        public string Telephone { get; set; }

        /// <summary>
        /// Copies the three strings as they are; nothing checks the email or phone format, and a
        /// null dsContact throws NullReferenceException.
        /// </summary>
        public _DS_ContactInputs(_DS_Contact dsContact)
        {
            Email = dsContact.Email;
            Name = dsContact.Name;
            Telephone = dsContact.Telephone;
        }

        public _DS_ContactInputs()
        {
        }
    }
}
