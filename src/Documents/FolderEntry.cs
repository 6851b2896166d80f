/*
 * Defines client-side shapes for folders and their entries as exchanged with a GraphQL document
 * service. A _Folder holds a partition, an owner type and a list of _FolderEntry records. Its
 * ToGraphQLInputs walks that list, converts each entry, and each entry in turn converts its notes,
 * giving a tree of Inputs objects that carries ids but no linked Folder, Document or Partition
 * objects. _FolderEntry also builds an optional name query-string fragment, and result and
 * connection classes map response keys onto typed properties for Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.Documents
{
    public class _FolderEntry : GraphQLClientBase
    {
        /// <summary>
        /// Static, so one value is shared by every _FolderEntry rather than stored per entry; it is
        /// not part of the inputs copy.
        /// </summary>
        public static string ThisWebSite;

        public string Name                                              { get; set; }
        public string DocumentType                                      { get; set; }
        public string SubType                                           { get; set; }
        public string Description                                       { get; set; }
        /// <summary>
        /// Nullable, so the default here is null rather than the first DocCategory value; null
        /// means no category is set.
        /// </summary>
        public DocCategory? Category                                    { get; set; } = default;
        public string FolderId                                          { get; set; }
        public _Folder Folder                                           { get; set; }
        public string DocumentId                                        { get; set; }
        public _DocumentLocator Document                                { get; set; }
        public string SoftLink                                          { get; set; }
        public List<_DocNote> Notes                                     { get; set; }
        public DateTime DateAdded                                       { get; set; }
        public string Controls                                          { get; set; }

        /// <summary>
        /// Produces a _FolderEntryInputs without FolderOwner, FolderOwnerId or the linked Folder
        /// and Document objects.
        /// </summary>
        public _FolderEntryInputs ToGraphQLInputs()
        {
            return new _FolderEntryInputs(this);
        }

        /// <summary>
        /// Not in the entries selection of _Folder.GraphQLFields and not copied to inputs, so these
        /// stay null unless the caller sets them.
        /// </summary>
        public string FolderOwner                                       { get; set; }
        public string FolderOwnerId                                     { get; set; }
        /// <summary>
        /// Returns "" for a null, empty or whitespace Name, else "?name=" plus the name escaped
        /// with Uri.EscapeDataString; e.g. "Q3 report" gives "?name=Q3%20report". The leading ?
        /// fits it only as the first parameter of a URL.
        /// </summary>
        public string OptionalNameReqParam                              => string.IsNullOrWhiteSpace(Name) ? "" : "?name=" + Uri.EscapeDataString(Name);
    }

    public class _FolderEntryInputs : GraphQLClientBase
    {
        public string Name                                              { get; set; }
        public string DocumentType                                      { get; set; }
        public string SubType                                           { get; set; }
        public string Description                                       { get; set; }
        public DocCategory? Category                                    { get; set; }
        public string FolderId                                          { get; set; }
        public string DocumentId                                        { get; set; }
        public string SoftLink                                          { get; set; }
        public List<_DocNoteInputs> Notes                               { get; set; }
        public DateTime DateAdded                                       { get; set; }
        public string Controls                                          { get; set; }

        /// <summary>
        /// Copies fields one by one; Notes is rebuilt through each _DocNote's ToGraphQLInputs, and
        /// a null Notes list stays null.
        /// </summary>
        public _FolderEntryInputs(_FolderEntry folderEntry)
        {
            Name                = folderEntry.Name;
            DocumentType        = folderEntry.DocumentType;
            SubType             = folderEntry.SubType;
            Description         = folderEntry.Description;
            Category            = folderEntry.Category;
            FolderId            = folderEntry.FolderId;
            DocumentId          = folderEntry.DocumentId;
            SoftLink            = folderEntry.SoftLink;
            Notes               = folderEntry.Notes?.Select(x => x.ToGraphQLInputs()).ToList();
            DateAdded           = folderEntry.DateAdded;
            Controls            = folderEntry.Controls;
        }

        public _FolderEntryInputs()
        {
        }
    }

    public class FolderEntryResult
    {
        /// <summary>
        /// Maps the response key folderEntry onto this property.
        /// </summary>
        [JsonProperty(PropertyName = "folderEntry")]        public _FolderEntry FolderEntry { get; set; }
    }

    public class _Folder : GraphQLEntityBase
    {
        /// <summary>
        /// Selection set for a folder: partition id and key, owner type, and for each entry the
        /// same fields _FolderEntryInputs carries, with folder and document fetched by id (and
        /// hash) only.
        /// </summary>
        public const string GraphQLFields               = @"{id folderId partitionId partition{id key} ownerType entries{name documentType subType description category folderId folder{id } documentId document{id hash} softLink notes{note addedTimestamp addedBy} dateAdded controls}}";
        /// <summary>
        /// GraphQLFields plus the _context block; the two strings have to be kept in step by hand.
        /// </summary>
        public const string GraphQLFieldsWithContext    = @"{id folderId partitionId partition{id key} ownerType entries{name documentType subType description category folderId folder{id } documentId document{id hash} softLink notes{note addedTimestamp addedBy} dateAdded controls} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        
        public string PartitionId                               { get; set; }
        public _Partition Partition                             { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset owner type is its zero value and that value is sent in
        /// the inputs.
        /// </summary>
        public OwnerType OwnerType                              { get; set; } = default;
        public List<_FolderEntry> Entries                       { get; set; }

        /// <summary>
        /// Converts the whole folder in one call, including entries and their notes; Partition is
        /// dropped and only PartitionId kept.
        /// </summary>
        public _FolderInputs ToGraphQLInputs()
        {
            return new _FolderInputs(this);
        }
    }

    public class _FolderInputs
    {
        public string PartitionId                           { get; set; }
        public OwnerType OwnerType                          { get; set; } = default;
        public List<_FolderEntryInputs> Entries             { get; set; }

        public _FolderInputs(_Folder folder)
        {
            PartitionId     = folder.PartitionId;
            OwnerType       = folder.OwnerType;
            // Each entry is converted here in order, so three entries yield a new list of three
            // _FolderEntryInputs; a null Entries list stays null.
            Entries         = folder.Entries?.Select(x => x.ToGraphQLInputs()).ToList();
        }

        public _FolderInputs()
        {
        }
    }

    public class FolderResult
    {
        /// <summary>
        /// Maps the response key folder onto this property.
        /// </summary>
        [JsonProperty(PropertyName = "folder")]     public _Folder Folder { get; set; }
    }

    public class FolderConnection : Connection<_Folder>
    {
    }
    
    public class FolderConnectionResult
    {
        [JsonProperty(PropertyName = "folderConnection")]   public FolderConnection             FolderConnection    { get; set; }
        /// <summary>
        /// Same object as FolderConnection under a common name; JsonIgnore keeps it out of JSON.
        /// </summary>
        [JsonIgnore]                                        public FolderConnection             Connection          => FolderConnection;
    }
}
