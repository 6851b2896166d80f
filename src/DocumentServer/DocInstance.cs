/*
 * Defines client-side data shapes for a document instance and for a tag type description, as read
 * from and sent to a GraphQL service. Each read type has a matching Inputs type, built by
 * ToGraphQLInputs through a copy constructor, that keeps scalar fields and ids but drops linked
 * objects such as DocConfig and Document. _DocInstance converts its EmbeddedItems and Tags lists
 * element by element through each element's own ToGraphQLInputs. Result and connection wrappers
 * give Newtonsoft.Json a property named after the response key, so a reply deserializes straight
 * into the typed object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer
{
    /// <summary>
    /// Describes one tag key; Type and AutoFill start at the zero value of their enums when nothing
    /// sets them.
    /// </summary>
    public class _TagTypeDesc : GraphQLClientBase
    {
        public string Key               { get; set; }
        public string Placeholder       { get; set; }
        public TagType Type             { get; set; } = default;
        public bool Required            { get; set; }
        public AutoFillType AutoFill    { get; set; } = default;
        public string Format            { get; set; }
        /// <summary>
        /// Nullable, so a missing default length stays null here and in the inputs instead of
        /// turning into 0.
        /// </summary>
        public long? DefaultLength      { get; set; }

        /// <summary>
        /// Returns a new, separate object; every field is a value type or an immutable string, so
        /// later edits to either object do not affect the other.
        /// </summary>
        public _TagTypeDescInputs ToGraphQLInputs()
        {
            return new _TagTypeDescInputs(this);
        }
    }

    public class _TagTypeDescInputs : GraphQLClientBase
    {
        public string Key               { get; set; }
        public string Placeholder       { get; set; }
        public TagType Type             { get; set; }
        public bool Required            { get; set; }
        public AutoFillType AutoFill    { get; set; }
        public string Format            { get; set; }
        public long? DefaultLength      { get; set; }

        /// <summary>
        /// Copies all seven fields one to one, with no checks; passing null throws
        /// NullReferenceException on the first read.
        /// </summary>
        public _TagTypeDescInputs(_TagTypeDesc tagTypeDesc)
        {
            Key             = tagTypeDesc.Key;
            Placeholder     = tagTypeDesc.Placeholder;
            Type            = tagTypeDesc.Type;
            Required        = tagTypeDesc.Required;
            AutoFill        = tagTypeDesc.AutoFill;
            Format          = tagTypeDesc.Format;
            DefaultLength   = tagTypeDesc.DefaultLength;
        }

        /// <summary>
        /// Leaves every field at its default (null strings, false, zero enum values, null length)
        /// so the object can be filled through its setters.
        /// </summary>
        public _TagTypeDescInputs()
        {
        }
    }

    public class TagTypeDescResult
    {
        /// <summary>
        /// Maps the JSON key tagTypeDesc onto this property during deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "tagTypeDesc")]        public _TagTypeDesc TagTypeDesc { get; set; }
    }

    public class _DocInstance : GraphQLEntityBase
    {
        /// <summary>
        /// Selection set that asks for the instance's own scalars, only id (and hash for document
        /// and items) of linked objects, and source, htmlIndex, html and type of each tag.
        /// </summary>
        public const string GraphQLFields = @"{id docInstanceId docConfigId docConfig{id } contentHash fullHash hashAlgorithm documentHash extension documentId document{id hash} explicitVersion sequenceNum timestamp embeddedItems{hash itemId item{id hash}} tags{source htmlIndex html type}}";
        /// <summary>
        /// Same selection as GraphQLFields plus a trailing _context block of event metadata; a
        /// field added to one string has to be added to the other by hand.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{id docInstanceId docConfigId docConfig{id } contentHash fullHash hashAlgorithm documentHash extension documentId document{id hash} explicitVersion sequenceNum timestamp embeddedItems{hash itemId item{id hash}} tags{source htmlIndex html type} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string DocConfigId                       { get; set; }
        /// <summary>
        /// Filled from the nested docConfig{id} selection, so only its id arrives; the inputs carry
        /// DocConfigId rather than this object.
        /// </summary>
        public _DocConfig DocConfig                     { get; set; }
        public string ContentHash                       { get; set; }
        public string FullHash                          { get; set; }
        public HashAlgorithm HashAlgorithm              { get; set; }
        public string DocumentHash                      { get; set; }
        public string Extension                         { get; set; }
        public string DocumentId                        { get; set; }
        public _DocumentLocator Document                { get; set; }
        public string ExplicitVersion                   { get; set; }
        /// <summary>
        /// SequenceNum and Timestamp are non-nullable, so an absent value reads as 0 and
        /// DateTime.MinValue and is sent back as such.
        /// </summary>
        public long SequenceNum                         { get; set; }
        public DateTime Timestamp                       { get; set; }
        public List<_DocItem> EmbeddedItems             { get; set; }
        public List<_DocTag> Tags                       { get; set; }

        public _DocInstanceInputs ToGraphQLInputs()
        {
            return new _DocInstanceInputs(this);
        }
    }


    public class _DocInstanceInputs
    {
        public string DocConfigId                               { get; set; }
        public string ContentHash                               { get; set; }
        public string FullHash                                  { get; set; }
        public HashAlgorithm HashAlgorithm                      { get; set; } = default;
        public string DocumentHash                              { get; set; }
        public string Extension                                 { get; set; }
        public string DocumentId                                { get; set; }
        public string ExplicitVersion                           { get; set; }
        public long SequenceNum                                 { get; set; }
        public DateTime Timestamp                               { get; set; }
        public List<_DocItemInputs> EmbeddedItems               { get; set; }
        public List<_DocTagInputs> Tags                         { get; set; }

        /// <summary>
        /// Copies scalars and ids but not the DocConfig or Document objects. A null EmbeddedItems
        /// or Tags list stays null through ?., while a list is rebuilt as a new one, e.g. two tags
        /// become a new two-element list of _DocTagInputs in the same order.
        /// </summary>
        public _DocInstanceInputs(_DocInstance docInstance)
        {
            DocConfigId                     = docInstance.DocConfigId;
            ContentHash                     = docInstance.ContentHash;
            FullHash                        = docInstance.FullHash;
            HashAlgorithm                   = docInstance.HashAlgorithm;
            DocumentHash                    = docInstance.DocumentHash;
            Extension                       = docInstance.Extension;
            DocumentId                      = docInstance.DocumentId;
            ExplicitVersion                 = docInstance.ExplicitVersion;
            SequenceNum                     = docInstance.SequenceNum;
            Timestamp                       = docInstance.Timestamp;
            EmbeddedItems                   = docInstance.EmbeddedItems?.Select(x => x.ToGraphQLInputs()).ToList();
            Tags                            = docInstance.Tags?.Select(x => x.ToGraphQLInputs()).ToList();
        }

        public _DocInstanceInputs()
        {
        }
    }


    public class DocInstanceResult
    {
        /// <summary>
        /// Maps the response key docInstance onto this property.
        /// </summary>
        [JsonProperty(PropertyName = "docInstance")]        public _DocInstance DocInstance { get; set; }
    }

    /// <summary>
    /// Adds nothing to Connection&lt;_DocInstance&gt;; it gives the generic connection a concrete
    /// type name.
    /// </summary>
    public class DocInstanceConnection : Connection<_DocInstance>
    {
    }
    
    public class DocInstanceConnectionResult
    {
        [JsonProperty(PropertyName = "docInstanceConnection")]      public DocInstanceConnection   DocInstanceConnection    { get; set; }
        /// <summary>
        /// Returns the same object as DocInstanceConnection under a shorter name; JsonIgnore keeps
        /// it from being read or written as a second JSON property.
        /// </summary>
        [JsonIgnore]                                                public DocInstanceConnection   Connection               => DocInstanceConnection;
    }
}
