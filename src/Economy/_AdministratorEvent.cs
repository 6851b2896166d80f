/*
 * Models one administrator event as it is read from GraphQL, and builds the input shape used to
 * send it back. The inputs type keeps only the timestamp, the event and the two ids, and drops the
 * nested objects.
 */
using System;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _AdministratorEvent : GraphQLClientBase
    {
        #region Fields

        public System.DateTime AsOf { get; set; }
        public string AdministratorId { get; set; }
        public _Administrator Administrator { get; set; }
        public string Event { get; set; }
        public string StaffMemberId { get; set; }
        public _IParticipant StaffMember { get; set; }

        /// <summary>
        /// Returns a new inputs object built by the copying constructor below. The resolved
        /// Administrator and StaffMember objects are not carried over.
        /// </summary>
        public _AdministratorEventInputs ToGraphQLInputs()
        {
            return new _AdministratorEventInputs(this);
        }

        #endregion Fields
    }

    public class _AdministratorEventInputs : GraphQLClientBase
    {
        #region Fields

        public System.DateTime AsOf { get; set; }
        public string AdministratorId { get; set; }
        public string Event { get; set; }
        public string StaffMemberId { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The argument must not be null, because the first property read would throw. All four
        /// values are plain strings or a DateTime, so the new object shares no mutable state with
        /// the source.
        /// </summary>
        public _AdministratorEventInputs(_AdministratorEvent administratorEvent)
        {
            this.AsOf = administratorEvent.AsOf;
            this.AdministratorId = administratorEvent.AdministratorId;
            this.Event = administratorEvent.Event;
            this.StaffMemberId = administratorEvent.StaffMemberId;
        }
        /// <summary>
        /// The parameterless constructor lets the serializer or callers create an empty instance
        /// and set its properties one by one.
        /// </summary>
        public _AdministratorEventInputs() { }

        #endregion Constructors
    }
}
