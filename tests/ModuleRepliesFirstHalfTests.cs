/*
 * Reads one fully populated reply per type for the modules from AXE to IdentityServerStore. It
 * checks that nested objects, enums and lists come through, and that ToGraphQLInputs copies the
 * values into input objects. In the reply texts each string field holds its JSON name followed by
 * a running number, and each number carries that count as n or n.5, so a wrong mapping shows up as
 * a wrong suffix. Where a type has both id and its own named id field, the two share one value.
 * The last test reads partial replies and checks which absent parts stay null in the inputs and
 * which empty objects throw.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.Config;
using CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;
using CALDATO.Protocols.GraphQL.Client.Types.Documents;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Evidence;
using CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

/// <summary>
/// Each module's replies, written for its GraphQLFields selections, are read whole and give their
/// inputs: AXE to IdentityServerStore.
/// </summary>
public class ModuleRepliesFirstHalfTests
{
    /// <summary>
    /// Enum values arrive in screaming case, and "UNIT" is read as AxeType.Unit. The template
    /// parameter list has exactly one entry, which the index 0 checks below rely on.
    /// </summary>
    private const string AxeScript = """
        {"axeScript":{"id":"id1","axeScriptId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"qName":"qName5","domain":"domain6","name":"name7","version":8,"summary":"summary9","axeSource":"axeSource10","axeLang":"axeLang11","axeModel":"axeModel12","templateParams":[{"name":"name13","type":"UNIT","description":"description15","defaultValue":"defaultValue16","isPredefined":true}],"private":true,"decommissioned":true,"created":"2024-09-21T10:20:00Z","lastUpdate":"2024-10-22T10:21:00Z"}}
        """;
    /// <summary>
    /// The script format "JSON_G_ZIP" maps to ExecSourceFormat.JsonGZip. The reply carries both
    /// axeScriptId and a nested axeScript, and both documentsId and a nested documents object.
    /// </summary>
    private const string AxeTemplate = """
        {"axeTemplate":{"id":"id1","axeTemplateId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"axeScriptId":"axeScriptId5","axeScript":{"id":"id6","qName":"qName7"},"qName":"qName8","version":9,"domain":"domain10","name":"name11","summary":"summary12","hash":"hash13","prevHash":"prevHash14","script":{"axeVersion":"axeVersion15","hash":"hash16","source":"source17","format":"JSON_G_ZIP"},"documentsId":"documentsId19","documents":{"id":"id20"},"controls":"controls21","decommissioned":true,"created":"2024-12-24T10:23:00Z","lastUpdate":"2024-01-25T10:24:00Z"}}
        """;
    /// <summary>
    /// Fixed parameters sit inside each template entry, so the inputs have to carry lists two
    /// levels deep.
    /// </summary>
    private const string AxeTemplateSet = """
        {"axeTemplateSet":{"id":"id1","axeTemplateSetId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"name":"name5","description":"description6","templates":[{"friendlyName":"friendlyName7","templateId":"templateId8","template":{"id":"id9","qName":"qName10"},"description":"description11","fixedParams":[{"name":"name12","value":"value13"}]}]}}
        """;
    /// <summary>
    /// The commodity type "BRC" keeps its capitals as CommodityType.BRC. Errors has two entries,
    /// and that count is checked.
    /// </summary>
    private const string AxeCompileResult = """
        {"axeCompileResult":{"sourceScriptBase64":"sourceScriptBase641","domain":"domain2","name":"name3","summary":"summary4","private":true,"isResolved":true,"compiledScriptBase64":"compiledScriptBase647","accountResolvedScriptBase64":"accountResolvedScriptBase648","errors":["errors9","errors10"],"parameters":[{"name":"name11","type":"UNIT","description":"description13","defaultValue":"defaultValue14","isPredefined":true}],"accounts":["accounts16","accounts17"],"commodities":[{"commodityType":"BRC","typeIdentifier":"typeIdentifier19"}],"discretes":["discretes20","discretes21"],"inventories":["inventories22","inventories23"],"inputParameters":[{"name":"name24","value":"value25"}]}}
        """;

    /// <summary>
    /// Covers scripts, templates, template sets and compile results.
    /// </summary>
    [Fact]
    public void AxeRepliesAreReadWhole()
    {
        // The nested partition, the enum inside the parameter list and the bool from the JSON key
        // "private" all come through.
        var script = Reply.ReadWhole<AxeScriptResult>(AxeScript).AxeScript;
        Assert.Equal((AxeType.Unit, "key4", true), (script.TemplateParams[0].Type, script.Partition.Key, script.Private));
        // The inputs keep the qualified name, the version as the long 8 and the enum of the nested
        // template parameter.
        Assert.Equal(("qName5", 8L, AxeType.Unit), (script.ToGraphQLInputs().QName, script.ToGraphQLInputs().Version, script.ToGraphQLInputs().TemplateParams[0].Type));

        var template = Reply.ReadWhole<AxeTemplateResult>(AxeTemplate).AxeTemplate;
        Assert.Equal((ExecSourceFormat.JsonGZip, "qName7", "id20"), (template.Script.Format, template.AxeScript.QName, template.Documents.Id));
        var templateInputs = template.ToGraphQLInputs();
        // The expected ids are the reply's axeScriptId and documentsId values, not the nested
        // objects' ids id6 and id20. The script source and the controls text are carried as well.
        Assert.Equal(("axeScriptId5", "documentsId19", "source17", "controls21"), (templateInputs.AxeScriptId, templateInputs.DocumentsId, templateInputs.Script.Source, templateInputs.Controls));

        var set = Reply.ReadWhole<AxeTemplateSetResult>(AxeTemplateSet).AxeTemplateSet;
        Assert.Equal(("qName10", "value13"), (set.Templates[0].Template.QName, set.Templates[0].FixedParams[0].Value));
        // The inputs keep each entry's templateId and the name of each nested fixed parameter.
        Assert.Equal(("templateId8", "name12"), (set.ToGraphQLInputs().Templates[0].TemplateId, set.ToGraphQLInputs().Templates[0].FixedParams[0].Name));

        var compiled = Reply.ReadWhole<AxeCompileResultResult>(AxeCompileResult).AxeCompileResult;
        Assert.Equal((CommodityType.BRC, "typeIdentifier19", 2), (compiled.Commodities[0].CommodityType, compiled.Commodities[0].TypeIdentifier, compiled.Errors.Count));
        // Both the input parameters and the commodity enum reach the inputs.
        Assert.Equal(("value25", CommodityType.BRC), (compiled.ToGraphQLInputs().InputParameters[0].Value, compiled.ToGraphQLInputs().Commodities[0].CommodityType));
    }

    /// <summary>
    /// Config replies: a single name and value pair, a list of such pairs, and a persistence
    /// configuration whose ten strings are numbered 1 to 10.
    /// </summary>
    private const string ClaimPair = """
        {"claimPair":{"name":"name1","value":"value2"}}
        """;
    private const string ConfigPairList = """
        {"configPairs":[{"name":"name1","value":"value2"},{"name":"name3","value":"value4"}]}
        """;
    private const string PersistenceConfig = """
        {"persistenceConfig":{"persistenceType":"persistenceType1","persistenceCodePath":"persistenceCodePath2","createInstanceType":"createInstanceType3","dbUrl":"dbUrl4","dbExternalUrl":"dbExternalUrl5","dbConnectionString":"dbConnectionString6","dbName":"dbName7","secretKey":"secretKey8","eventStoreSchemaPrefix":"eventStoreSchemaPrefix9","configURL":"configURL10"}}
        """;

    /// <summary>
    /// Covers claim pairs, config pair lists and the persistence configuration.
    /// </summary>
    [Fact]
    public void ConfigRepliesAreReadWhole()
    {
        Assert.Equal(("name1", "value2"), (Reply.ReadWhole<ClaimPairResult>(ClaimPair).ClaimPair.Name, Reply.ReadWhole<ClaimPairResult>(ClaimPair).ClaimPair.ToGraphQLInputs().Value));
        var pairs = Reply.ReadWhole<ConfigPairListResult>(ConfigPairList).ConfigPairs;
        // Each pair in the list converts on its own, and the names come out in reply order.
        Assert.Equal(new[] { "name1", "name3" }, pairs.Select(p => p.ToGraphQLInputs().Name));

        // The parsed object is read through IEventStorePersisterConfig, and the test casts it back
        // to _PersistenceConfig to call ToGraphQLInputs.
        IEventStorePersisterConfig config = Reply.ReadWhole<PersistenceConfigResult>(PersistenceConfig).PersistenceConfig;
        Assert.Equal(("persistenceType1", "dbUrl4", "configURL10"), (config.PersistenceType, config.DbUrl, config.ConfigURL));
        var inputs = ((_PersistenceConfig)config).ToGraphQLInputs();
        Assert.Equal(("dbName7", "secretKey8", "eventStoreSchemaPrefix9"), (inputs.DbName, inputs.SecretKey, inputs.EventStoreSchemaPrefix));
    }

    /// <summary>
    /// The status "REVOKED" maps to DeviceAuthStatus.Revoked. The device carries both
    /// deviceDomainId and a nested deviceDomain.
    /// </summary>
    private const string Device = """
        {"device":{"id":"id1","deviceId":"id1","uniqueId":"uniqueId2","vendorId":"vendorId3","manufacturer":"manufacturer4","model":"model5","name":"name6","platform":"platform7","platformVersion":"platformVersion8","idiom":"idiom9","deviceType":"deviceType10","modelName":"modelName11","deviceDomainId":"deviceDomainId12","deviceDomain":{"id":"id13"},"status":"REVOKED","statusReason":"statusReason15","phoneNumber":"phoneNumber16","phoneNumberVerificationDtm":"2024-06-18T10:17:00Z","phoneNumberVerificationResult":"phoneNumberVerificationResult18","publicKeyXml":"publicKeyXml19"}}
        """;
    /// <summary>
    /// "KEY_MISMATCH" maps to DeviceAppAuthStatus.KeyMismatch, with one underscore-separated word
    /// per capital.
    /// </summary>
    private const string DeviceApp = """
        {"deviceApp":{"id":"id1","deviceAppId":"id1","name":"name2","packageName":"packageName3","version":"version4","build":"build5","status":"KEY_MISMATCH","configPartitionId":"configPartitionId7","configPartition":{"id":"id8","key":"key9"}}}
        """;
    /// <summary>
    /// The content type "KEY" maps to X509ContentType.Key.
    /// </summary>
    private const string X509Certificate = """
        {"x509Certificate":{"id":"id1","x509CertificateId":"id1","store":"store2","name":"name3","subject":"subject4","issuer":"issuer5","expiration":"2024-07-07T10:06:00Z","purposes":"purposes7","contentType":"KEY","content":"content9"}}
        """;
    /// <summary>
    /// emailExists is the only bool here, and it is true.
    /// </summary>
    private const string RegisterResponse = """
        {"registerResponse":{"emailExists":true,"emailChallengeNonce":"emailChallengeNonce2","deviceId":"deviceId3","deviceKey":"deviceKey4"}}
        """;

    /// <summary>
    /// Covers devices, device apps, certificates, registration responses and two small inline
    /// replies.
    /// </summary>
    [Fact]
    public void DeviceManagerRepliesAreReadWhole()
    {
        var device = Reply.ReadWhole<DeviceResult>(Device).Device;
        Assert.Equal((DeviceAuthStatus.Revoked, "id13", "uniqueId2"), (device.Status, device.DeviceDomain.Id, device.UniqueId));
        // The inputs take deviceDomainId12 from the id field, not id13 from the nested domain, and
        // keep the enum status.
        Assert.Equal(("deviceDomainId12", DeviceAuthStatus.Revoked, "publicKeyXml19"), (device.ToGraphQLInputs().DeviceDomainId, device.ToGraphQLInputs().Status, device.ToGraphQLInputs().PublicKeyXml));

        var app = Reply.ReadWhole<DeviceAppResult>(DeviceApp).DeviceApp;
        Assert.Equal((DeviceAppAuthStatus.KeyMismatch, "key9"), (app.Status, app.ConfigPartition.Key));
        // The inputs keep the id of the config partition rather than its nested key.
        Assert.Equal(("packageName3", "configPartitionId7", DeviceAppAuthStatus.KeyMismatch), (app.ToGraphQLInputs().PackageName, app.ToGraphQLInputs().ConfigPartitionId, app.ToGraphQLInputs().Status));

        var certificate = Reply.ReadWhole<X509CertificateResult>(X509Certificate).X509Certificate;
        Assert.Equal((X509ContentType.Key, "issuer5"), (certificate.ContentType, certificate.ToGraphQLInputs().Issuer));

        var registered = Reply.ReadWhole<RegisterResponseResult>(RegisterResponse).RegisterResponse;
        Assert.Equal((true, "deviceKey4"), (registered.EmailExists, registered.ToGraphQLInputs().DeviceKey));

        // Two replies are read inline. The idiom comes back in the inputs as the text "PHONE", and
        // a null middleName is accepted.
        var info = Reply.ReadWhole<DeviceInfoResult>("""{"deviceInfo": {"vendorId": "v", "manufacturer": "m", "model": "x1", "name": "phone", "platform": "ANDROID", "platformVersion": "14", "idiom": "PHONE", "deviceType": "PHYSICAL", "phoneNumber": "+1"}}""").DeviceInfo;
        Assert.Equal(("x1", "PHONE", "+1"), (info.ToGraphQLInputs().Model, info.ToGraphQLInputs().Idiom, info.ToGraphQLInputs().PhoneNumber));
        var registration = Reply.ReadWhole<UserRegistrationInfoResult>("""{"userRegistrationInfo": {"givenName": "Ann", "familyName": "Smith", "middleName": null, "preferredName": "Annie", "email": "ann@example.org", "smsPhoneNumber": "+1"}}""").UserRegistrationInfo;
        Assert.Equal(("Smith", "Annie", "ann@example.org"), (registration.ToGraphQLInputs().FamilyName, registration.ToGraphQLInputs().PreferredName, registration.ToGraphQLInputs().Email));
    }

    /// <summary>
    /// Source type, public access, icon and scope are four enums in one reply; for example
    /// "ECO_SYSTEM" maps to DocScope.EcoSystem. privateAccess holds three lists with two emails
    /// each.
    /// </summary>
    private const string DocConfig = """
        {"docConfig":{"id":"id1","docConfigId":"id1","namespace":"namespace2","key":"key3","displayName":"displayName4","sortKey":"sortKey5","sourceType":"DOCUMENT_LOCATOR","sourceUri":"sourceUri7","publicAccess":"EDITOR","privateAccess":{"authorEmails":["authorEmails9","authorEmails10"],"reviewerEmails":["reviewerEmails11","reviewerEmails12"],"viewerEmails":["viewerEmails13","viewerEmails14"]},"icon":"NEW_INSTANCE","signable":true,"scope":"ECO_SYSTEM","explicitVersion":"explicitVersion18","explicitVersionDate":"2024-08-20T10:19:00Z","currentSequenceNumber":20}}
        """;
    /// <summary>
    /// The hash algorithm "SH_A256" maps to HashAlgorithm.SHA256. embeddedItems and tags have one
    /// entry each, and that tag's htmlIndex is 20.
    /// </summary>
    private const string DocInstance = """
        {"docInstance":{"id":"id1","docInstanceId":"id1","docConfigId":"docConfigId2","docConfig":{"id":"id3"},"contentHash":"contentHash4","fullHash":"fullHash5","hashAlgorithm":"SH_A256","documentHash":"documentHash7","extension":"extension8","documentId":"documentId9","document":{"id":"id10","hash":"hash11"},"explicitVersion":"explicitVersion12","sequenceNum":13,"timestamp":"2024-03-15T10:14:00Z","embeddedItems":[{"hash":"hash15","itemId":"itemId16","item":{"id":"id17","hash":"hash18"}}],"tags":[{"source":"source19","htmlIndex":20,"html":"html21","type":"type22"}]}}
        """;

    /// <summary>
    /// Covers document configs and document instances.
    /// </summary>
    [Fact]
    public void DocumentServerRepliesAreReadWhole()
    {
        var config = Reply.ReadWhole<DocConfigResult>(DocConfig).DocConfig;
        Assert.Equal((DocSourceType.DocumentLocator, DocAccessLevel.Editor, DocIcon.NewInstance, DocScope.EcoSystem), (config.SourceType, config.PublicAccess, config.Icon, config.Scope));
        Assert.Equal(new[] { "viewerEmails13", "viewerEmails14" }, config.PrivateAccess.ViewerEmails);
        var configInputs = config.ToGraphQLInputs();
        // The inputs keep the nested privateAccess lists, so index 1 of reviewerEmails is
        // reviewerEmails12.
        Assert.Equal(("namespace2", DocScope.EcoSystem, "reviewerEmails12"), (configInputs.Namespace, configInputs.Scope, configInputs.PrivateAccess.ReviewerEmails[1]));

        var instance = Reply.ReadWhole<DocInstanceResult>(DocInstance).DocInstance;
        Assert.Equal((HashAlgorithm.SHA256, "hash18", 20L), (instance.HashAlgorithm, instance.EmbeddedItems[0].Item.Hash, instance.Tags[0].HtmlIndex));
        var instanceInputs = instance.ToGraphQLInputs();
        // docConfigId2 comes from the reply's id field, not from the nested docConfig id3. The
        // inputs keep both the embedded item ids and the tags.
        Assert.Equal(("docConfigId2", "itemId16", "html21"), (instanceInputs.DocConfigId, instanceInputs.EmbeddedItems[0].ItemId, instanceInputs.Tags[0].Html));
    }

    /// <summary>
    /// Size 7 is read as a long, and notes holds one entry.
    /// </summary>
    private const string DocumentLocator = """
        {"documentLocator":{"id":"id1","documentLocatorId":"id1","hash":"hash2","hashAlgorithm":"SH_A256","storageUri":"storageUri4","originalName":"originalName5","originalUrl":"originalUrl6","size":7,"firstUploadedDtm":"2024-09-09T10:08:00Z","documentType":"documentType9","contentType":"contentType10","isScrubbed":true,"isAvailable":true,"uploadErrorMessage":"uploadErrorMessage13","stackTrace":"stackTrace14","notes":[{"note":"note15","addedTimestamp":"2024-05-17T10:16:00Z","addedBy":"addedBy17"}]}}
        """;

    [Fact]
    public void DocumentStoreRepliesAreReadWhole()
    {
        var locator = Reply.ReadWhole<DocumentLocatorResult>(DocumentLocator).DocumentLocator;
        Assert.Equal((HashAlgorithm.SHA256, 7L, "addedBy17"), (locator.HashAlgorithm, locator.Size, locator.Notes[0].AddedBy));
        // The inputs keep the storage URI and the nested notes.
        Assert.Equal(("storageUri4", "note15"), (locator.ToGraphQLInputs().StorageUri, locator.ToGraphQLInputs().Notes[0].Note));
    }

    /// <summary>
    /// ownerType "DISPATCH" and category "OTHER" are enums. The folder has one entry, which carries
    /// a nested document with a hash, its own notes and a controls text.
    /// </summary>
    private const string Folder = """
        {"folder":{"id":"id1","folderId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"ownerType":"DISPATCH","entries":[{"name":"name6","documentType":"documentType7","subType":"subType8","description":"description9","category":"OTHER","folderId":"folderId11","folder":{"id":"id12"},"documentId":"documentId13","document":{"id":"id14","hash":"hash15"},"softLink":"softLink16","notes":[{"note":"note17","addedTimestamp":"2024-07-19T10:18:00Z","addedBy":"addedBy19"}],"dateAdded":"2024-09-21T10:20:00Z","controls":"controls21"}]}}
        """;

    [Fact]
    public void DocumentsRepliesAreReadWhole()
    {
        var folder = Reply.ReadWhole<FolderResult>(Folder).Folder;
        // Assert.Single fails unless exactly one entry was read, and it returns that entry.
        var entry = Assert.Single(folder.Entries);
        Assert.Equal((OwnerType.Dispatch, DocCategory.Other, "hash15", "addedBy19"), (folder.OwnerType, entry.Category, entry.Document.Hash, entry.Notes[0].AddedBy));
        var inputs = folder.ToGraphQLInputs();
        // The entry's inputs hold the documentId and the controls text.
        Assert.Equal(("partitionId2", "documentId13", "controls21"), (inputs.PartitionId, inputs.Entries[0].DocumentId, inputs.Entries[0].Controls));
    }

    /// <summary>
    /// Every ratio and percentage here is n.5 and is read as a decimal.
    /// </summary>
    private const string EconomyConfig = """
        {"economyConfig":{"id":"id1","economyConfigId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"maxAnnualSeedToCropRatio":5.5,"maxCumSeedToCropRatio":6.5,"startingSquares":7.5,"ratioValueToGrowth":8.5,"startingCrop":9.5,"cropCreditPcnt":10.5,"sellCropPcnt":11.5,"buyCropPcnt":12.5,"reserveTreasPcnt":13.5,"serviceProvidersPcnt":14.5,"wellBeingPcnt":15.5,"educationPcnt":16.5,"festivalArtSciencePcnt":17.5,"culturePcnt":18.5,"dependentsPcnt":19.5,"infrastructureSquaresPcnt":20.5,"marketMakingSquaresPcnt":21.5,"infrastructureCropPcnt":22.5,"marketMakingCropPcnt":23.5,"contributorSquaresPcnt":24.5,"contributionPcnt":25.5,"networkOperatorFeePcnt":26.5}}
        """;
    private const string EcosystemOperator = """
        {"ecosystemOperator":{"id":"id1","ecosystemOperatorId":"id1","partitionKey":"partitionKey2","key":"key3","licenseId":"licenseId4","license":{"id":"id5"}}}
        """;
    /// <summary>
    /// A deeply nested will. Each beneficiary has parties typed by __typename, an identifier with
    /// three claims, documents and events. Party objects appear at every level, so a wrong mapping
    /// at any depth shows as a wrong key suffix.
    /// </summary>
    private const string SweetWill = """
        {"sweetWill":{"id":"id1","sweetWillId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","citizenId":"citizenId6","citizen":{"__typename":"Citizen","id":"id7","key":"key8","partyType":"CITIZEN"},"beneficiaries":[{"status":"status9","createdOn":"2024-11-11T10:10:00Z","creatorId":"creatorId11","creator":{"__typename":"Citizen","id":"id12","key":"key13","partyType":"CITIZEN"},"precedenceOrder":14.5,"type":"BOTH","updatedOn":"2024-05-17T10:16:00Z","updatedById":"updatedById17","updatedBy":{"__typename":"Citizen","id":"id18","key":"key19","partyType":"CITIZEN"},"legalName":"legalName20","isCitizen":true,"beneficiaryIdentifier":{"sweetId":"sweetId22","citizenId":"citizenId23","citizen":{"__typename":"Citizen","id":"id24","key":"key25","partyType":"CITIZEN"},"relationship":"relationship26","nameId":"nameId27","name":{"__typename":"LegalNameClaim","id":"id28","key":"key29","claimType":"LEGAL_NAME"},"emailId":"emailId30","email":{"__typename":"EmailClaim","id":"id31","key":"key32","claimType":"EMAIL"},"phoneId":"phoneId33","phone":{"__typename":"PhoneClaim","id":"id34","key":"key35","claimType":"PHONE"}},"citizenId":"citizenId36","citizen":{"__typename":"Citizen","id":"id37","key":"key38","partyType":"CITIZEN"},"amount":39.5,"percentage":40.5,"notarizedById":"notarizedById41","notarizedBy":{"__typename":"Notary","id":"id42","key":"key43","providerType":"NOTARY"},"notarizedAt":"2024-09-17T10:44:00Z","acceptedById":"acceptedById45","acceptedBy":{"__typename":"Citizen","id":"id46","key":"key47","partyType":"CITIZEN"},"acceptedAt":"2024-01-21T10:48:00Z","documents":[{"loadedOn":"2024-02-22T10:49:00Z","purpose":"purpose50","documentKey":"documentKey51","citizenId":"citizenId52","citizen":{"__typename":"Citizen","id":"id53","key":"key54","partyType":"CITIZEN"}}],"squares":55.5,"events":[{"occuredAt":"2024-09-01T10:56:00Z","eventType":"eventType57","citizenId":"citizenId58","citizen":{"__typename":"Citizen","id":"id59","key":"key60","partyType":"CITIZEN"},"process":{"name":"name61","device":"device62","version":"version63"}}]}],"documents":[{"loadedOn":"2024-05-09T10:04:00Z","purpose":"purpose65","documentKey":"documentKey66","citizenId":"citizenId67","citizen":{"__typename":"Citizen","id":"id68","key":"key69","partyType":"CITIZEN"}}],"fullyExecuted":"2024-11-15T10:10:00Z","diedOn":"2024-12-16T10:11:00Z","deathVerifiedById":"deathVerifiedById72","deathVerifiedBy":{"__typename":"Administrator","id":"id73","key":"key74","providerType":"ADMINISTRATOR"},"events":[{"asOf":"2024-04-20T10:15:00Z","eventType":"eventType76","citizenId":"citizenId77","citizen":{"__typename":"Citizen","id":"id78","key":"key79","partyType":"CITIZEN"},"process":{"name":"name80","device":"device81","version":"version82"}}]}}
        """;
    /// <summary>
    /// The administrator is typed by __typename, and the history holds one entry.
    /// </summary>
    private const string ServiceLicense = """
        {"serviceLicense":{"id":"id1","serviceLicenseId":"id1","partitionKey":"partitionKey2","administratorId":"administratorId3","administrator":{"__typename":"Administrator","id":"id4","key":"key5","providerType":"ADMINISTRATOR"},"serviceLicenseApplicationId":"serviceLicenseApplicationId6","serviceLicenseApplication":{"id":"id7","partitionKey":"partitionKey8"},"issuedOn":"2024-10-10T10:09:00Z","expiresOn":"2024-11-11T10:10:00Z","lastEvent":"2024-12-12T10:11:00Z","valid":true,"history":[{"asOf":"2024-02-14T10:13:00Z","valid":true,"reason":"reason15","description":"description16"}]}}
        """;
    /// <summary>
    /// The applicant has only partyType LP_ENTITY_MEMBER and no __typename. The bond history uses
    /// the change "WITHDRAWN" and the event history uses the type "AUTOMATED".
    /// </summary>
    private const string ServiceLicenseApplication = """
        {"serviceLicenseApplication":{"id":"id1","serviceLicenseApplicationId":"id1","partitionKey":"partitionKey2","key":"key3","applicantId":"applicantId4","applicant":{"id":"id5","key":"key6","partyType":"LP_ENTITY_MEMBER"},"appliedOn":"2024-08-08T10:07:00Z","country":"country8","administratorId":"administratorId9","administrator":{"__typename":"Administrator","id":"id10","key":"key11","providerType":"ADMINISTRATOR"},"status":"status12","bondStatus":{"minValue":13.5,"minQuantity":14.5,"swcBalance":15.5,"history":[{"change":"WITHDRAWN","changedOn":"2024-06-18T10:17:00Z","amount":18.5,"value":19.5,"depositedById":"depositedById20","depositedBy":{"__typename":"Citizen","id":"id21","key":"key22","partyType":"CITIZEN"}}]},"eventHistory":[{"asOf":"2024-12-24T10:23:00Z","event":"event24","type":"AUTOMATED","citizenId":"citizenId26","citizen":{"__typename":"Citizen","id":"id27","key":"key28","partyType":"CITIZEN"},"process":{"name":"name29","device":"device30","version":"version31"}}],"comments":[{"byId":"byId32","by":{"__typename":"Citizen","id":"id33","key":"key34","partyType":"CITIZEN"},"comment":"comment35","recordedAt":"2024-01-09T10:36:00Z"}]}}
        """;
    /// <summary>
    /// The party is an LPEntityMember by __typename, while the user is a plain object with an
    /// email.
    /// </summary>
    private const string PartyAuth = """
        {"partyAuth":{"id":"id1","partyAuthId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"partyId":"partyId5","party":{"__typename":"LPEntityMember","id":"id6","key":"key7","partyType":"LP_ENTITY_MEMBER"},"userId":"userId8","user":{"id":"id9","email":"email10"},"role":"role11","isActive":true,"level":"level13","properties":[{"key":"key14","value":"value15"}],"comment":"comment16","effectiveFrom":"2024-06-18T10:17:00Z","effectiveTo":"2024-07-19T10:18:00Z"}}
        """;
    /// <summary>
    /// The reply carries both claimProofsIds as strings and claimProofs as objects.
    /// </summary>
    private const string ClaimData = """
        {"claimData":{"id":"id1","claimDataId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"hash":"hash5","schema":"schema6","data":"data7","claimProofsIds":["claimProofsIds8","claimProofsIds9"],"claimProofs":[{"id":"id10"}]}}
        """;
    /// <summary>
    /// The credential is typed by __typename StreetAddressCredential, and "UNPROVEN" maps to
    /// ClaimValid.Unproven. The staff member in the events has no __typename.
    /// </summary>
    private const string ClaimProof = """
        {"claimProof":{"id":"id1","claimProofId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"credentialId":"credentialId5","credential":{"__typename":"StreetAddressCredential","id":"id6","tempUniqueKey":"tempUniqueKey7","credentialType":"STREET_ADDRESS"},"claimHash":"claimHash8","claimDataId":"claimDataId9","claimData":{"id":"id10","hash":"hash11"},"confidenceLevel":12.5,"valid":"UNPROVEN","claimVerificationsIds":["claimVerificationsIds14","claimVerificationsIds15"],"claimVerifications":[{"id":"id16","hash":"hash17"}],"administratorsIds":["administratorsIds18","administratorsIds19"],"administrators":[{"__typename":"Administrator","id":"id20","key":"key21","providerType":"ADMINISTRATOR"}],"administratorEvents":[{"asOf":"2024-11-23T10:22:00Z","administratorId":"administratorId23","administrator":{"__typename":"Administrator","id":"id24","key":"key25","providerType":"ADMINISTRATOR"},"event":"event26","staffMemberId":"staffMemberId27","staffMember":{"id":"id28","key":"key29","partyType":"LP_ENTITY_MEMBER"}}]}}
        """;
    /// <summary>
    /// The owner, verifier and revoker are parties; only the owner is typed by __typename.
    /// </summary>
    private const string ClaimVerification = """
        {"claimVerification":{"id":"id1","claimVerificationId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"hash":"hash5","verificationSchema":"verificationSchema6","verificationData":"verificationData7","claimDataId":"claimDataId8","claimData":{"id":"id9","hash":"hash10"},"ownerId":"ownerId11","owner":{"__typename":"Administrator","id":"id12","key":"key13","providerType":"ADMINISTRATOR"},"administratorEvents":[{"asOf":"2024-03-15T10:14:00Z","administratorId":"administratorId15","administrator":{"__typename":"Administrator","id":"id16","key":"key17","providerType":"ADMINISTRATOR"},"event":"event18","staffMemberId":"staffMemberId19","staffMember":{"id":"id20","key":"key21","partyType":"LP_ENTITY_MEMBER"}}],"verificationMethod":"verificationMethod22","verifierId":"verifierId23","verifier":{"id":"id24","key":"key25","partyType":"LP_ENTITY_MEMBER"},"verifiedOn":"2024-03-27T10:26:00Z","expiresAt":"2024-04-28T10:27:00Z","revokerId":"revokerId28","revoker":{"id":"id29","key":"key30","partyType":"LP_ENTITY_MEMBER"},"revokedAt":"2024-08-04T10:31:00Z"}}
        """;

    /// <summary>
    /// Covers economy configs, operators, wills, licenses, applications, party authorizations and
    /// claim data, proofs and verifications.
    /// </summary>
    [Fact]
    public void EconomyRepliesAreReadWhole()
    {
        var config = Reply.ReadWhole<EconomyConfigResult>(EconomyConfig).EconomyConfig;
        // The decimals keep their fractions: 9.5m and 26.5m.
        Assert.Equal((9.5m, 26.5m), (config.StartingCrop, config.NetworkOperatorFeePcnt));
        Assert.Equal(("partitionId2", 5.5m, 26.5m), (config.ToGraphQLInputs().PartitionId, config.ToGraphQLInputs().MaxAnnualSeedToCropRatio, config.ToGraphQLInputs().NetworkOperatorFeePcnt));
        var ecosystemOperator = Reply.ReadWhole<EcosystemOperatorResult>(EcosystemOperator).EcosystemOperator;
        // The nested license id is id5, while the input LicenseId takes licenseId4 from the reply
        // field.
        Assert.Equal(("id5", "licenseId4"), (ecosystemOperator.License.Id, ecosystemOperator.ToGraphQLInputs().LicenseId));

        var will = Reply.ReadWhole<SweetWillResult>(SweetWill).SweetWill;
        var beneficiary = Assert.Single(will.Beneficiaries);
        // "BOTH" maps to BeneficiaryRecordType.Both, and NotarizedBy resolves to the Notary object
        // with key43.
        Assert.Equal((BeneficiaryRecordType.Both, 55.5m, "key43"), (beneficiary.Type, beneficiary.Squares, beneficiary.NotarizedBy.Key));
        // __typename LegalNameClaim yields the concrete _LegalNameClaim.
        Assert.IsType<_LegalNameClaim>(beneficiary.BeneficiaryIdentifier.Name);
        Assert.Equal(("key74", "name80"), (will.DeathVerifiedBy.Key, will.Events[0].Process.Name));
        var willInputs = will.ToGraphQLInputs();
        // The inputs reach three levels: the identifier's phoneId, the version of the
        // beneficiary's event process and the will's own document key.
        Assert.Equal(("phoneId33", "version63", "documentKey66"), (willInputs.Beneficiaries[0].BeneficiaryIdentifier.PhoneId, willInputs.Beneficiaries[0].Events[0].Process.Version, willInputs.Documents[0].DocumentKey));

        var license = Reply.ReadWhole<ServiceLicenseResult>(ServiceLicense).ServiceLicense;
        Assert.Equal(("key5", "reason15"), (license.Administrator.Key, license.ToGraphQLInputs().History[0].Reason));
        var application = Reply.ReadWhole<ServiceLicenseApplicationResult>(ServiceLicenseApplication).ServiceLicenseApplication;
        // With only partyType to go on, the applicant is still expected to be an _LPEntityMember.
        Assert.IsType<_LPEntityMember>(application.Applicant);
        Assert.Equal((SWCDepositChange.Withdrawn, ApplicationEventType.Automated, "key34"), (application.BondStatus.History[0].Change, application.EventHistory[0].Type, application.Comments[0].By.Key));
        var applicationInputs = application.ToGraphQLInputs();
        // In the inputs, SWCBalance keeps 15.5, and the bond history and the comments keep their
        // ids.
        Assert.Equal((15.5m, "depositedById20", "byId32"), (applicationInputs.BondStatus.SWCBalance, applicationInputs.BondStatus.History[0].DepositedById, applicationInputs.Comments[0].ById));

        var auth = Reply.ReadWhole<PartyAuthResult>(PartyAuth).PartyAuth;
        // Assert.IsType returns the party already cast, so its Key is read from the concrete type.
        Assert.Equal(("key7", "email10"), (Assert.IsType<_LPEntityMember>(auth.Party).Key, auth.User.Email));
        Assert.Equal(("userId8", "value15"), (auth.ToGraphQLInputs().UserId, auth.ToGraphQLInputs().Properties[0].Value));

        var data = Reply.ReadWhole<ClaimDataResult>(ClaimData).ClaimData;
        Assert.Equal(("id10", "schema6"), (data.ClaimProofs[0].Id, data.ToGraphQLInputs().Schema));
        var proof = Reply.ReadWhole<ClaimProofResult>(ClaimProof).ClaimProof;
        // The credential must come back as _StreetAddressCredential, and the administrators list
        // keeps key21.
        Assert.Equal(("tempUniqueKey7", ClaimValid.Unproven, "key21"), (Assert.IsType<_StreetAddressCredential>(proof.Credential).TempUniqueKey, proof.Valid, proof.Administrators[0].Key));
        // ConfidenceLevel 12.5 stays a decimal in the inputs.
        Assert.Equal(("credentialId5", 12.5m), (proof.ToGraphQLInputs().CredentialId, proof.ToGraphQLInputs().ConfidenceLevel));
        var verification = Reply.ReadWhole<ClaimVerificationResult>(ClaimVerification).ClaimVerification;
        // The owner's key is key13, and the inputs keep the text of the administrator event.
        Assert.Equal(("key13", "event18"), (verification.Owner.Key, verification.ToGraphQLInputs().AdministratorEvents[0].Event));
    }

    /// <summary>
    /// The serialization type "YAML" maps to ConfigSerializationType.Yaml, and
    /// configStructureVersion 6 is read as a long.
    /// </summary>
    private const string Partition = """
        {"partition":{"id":"id1","partitionId":"id1","key":"key2","purpose":"purpose3","configurations":[{"domain":"domain4","serializationType":"YAML","configStructureVersion":6,"value":"value7"}],"ownedBy":"ownedBy8","tags":["tags9","tags10"],"parentId":"parentId11","parent":{"id":"id12","key":"key13"},"description":"description14","createDate":"2024-04-16T10:15:00Z"}}
        """;
    /// <summary>
    /// The one entry is marked deprecated, and that flag is checked on the read object.
    /// </summary>
    private const string Dictionary = """
        {"dictionary":{"id":"id1","dictionaryId":"id1","type":"type2","desc":"desc3","doc":"doc4","entries":[{"key":"key5","value":"value6","desc":"desc7","doc":"doc8","deprecated":true}]}}
        """;
    private const string Nonce = """
        {"nonce":{"id":"id1","nonceId":"id1","content":"content2","expires":"2024-04-04T10:03:00Z","consumed":true,"consumedAt":"2024-06-06T10:05:00Z"}}
        """;
    /// <summary>
    /// "ARCHIVED" maps to DynamoDbTableStatus.Archived and "PAY_PER_REQUEST" to
    /// DynamoDbBillingMode.PayPerRequest. Capacity units and counts are longs.
    /// </summary>
    private const string DynamoDbTableDesc = """
        {"dynamoDbTableDesc":{"tableId":"tableId1","tableName":"tableName2","tableArn":"tableArn3","itemCount":4,"tableStatus":"ARCHIVED","billingModeSummary":{"billingMode":"PAY_PER_REQUEST","lastUpdateToPayPerRequestDateTime":"2024-08-08T10:07:00Z"},"creationDateTime":"2024-09-09T10:08:00Z","provisionedThroughput":{"lastDecreaseDateTime":"2024-10-10T10:09:00Z","lastIncreaseDateTime":"2024-11-11T10:10:00Z","numberOfDecreasesToday":11,"readCapacityUnits":12,"writeCapacityUnits":13},"tableSizeBytes":14}}
        """;
    /// <summary>
    /// The result "TIMEOUT" maps to OperationResult.Timeout. Items and failureReasons have one
    /// entry each.
    /// </summary>
    private const string EventStoreOperationResult = """
        {"eventStoreOperationResult":{"partitionKey":"partitionKey1","operation":"operation2","itemsAffected":3,"result":"TIMEOUT","elapsedMilliseconds":5,"requestedTimeoutMilliseconds":6,"items":[{"type":"type7","itemCount":8,"chunkCount":9,"eventCount":10}],"failureReasons":[{"type":"type11","failureReason":"failureReason12","id":"id13"}]}}
        """;

    /// <summary>
    /// Covers partitions, dictionaries, nonces, table descriptions and event store operation
    /// results.
    /// </summary>
    [Fact]
    public void EventStoreRepliesAreReadWhole()
    {
        var partition = Reply.ReadWhole<PartitionResult>(Partition).Partition;
        Assert.Equal((ConfigSerializationType.Yaml, 6L, "key13"), (partition.Configurations[0].SerializationType, partition.Configurations[0].ConfigStructureVersion, partition.Parent.Key));
        Assert.Equal(("purpose3", ConfigSerializationType.Yaml), (partition.ToGraphQLInputs().Purpose, partition.ToGraphQLInputs().Configurations[0].SerializationType));

        var dictionary = Reply.ReadWhole<DictionaryResult>(Dictionary).Dictionary;
        Assert.Equal(("value6", true), (dictionary.ToGraphQLInputs().Entries[0].Value, dictionary.Entries[0].Deprecated));
        var nonce = Reply.ReadWhole<NonceResult>(Nonce).Nonce;
        // The nonce's content and its consumed flag both reach the inputs.
        Assert.Equal(("content2", true), (nonce.ToGraphQLInputs().Content, nonce.ToGraphQLInputs().Consumed));

        var table = Reply.ReadWhole<DynamoDbTableDescResult>(DynamoDbTableDesc).DynamoDbTableDesc;
        Assert.Equal((DynamoDbTableStatus.Archived, DynamoDbBillingMode.PayPerRequest, 13L), (table.TableStatus, table.BillingModeSummary.BillingMode, table.ProvisionedThroughput.WriteCapacityUnits));
        // The inputs keep the nested billing summary and provisioned throughput.
        Assert.Equal((DynamoDbBillingMode.PayPerRequest, 12L), (table.ToGraphQLInputs().BillingModeSummary.BillingMode, table.ToGraphQLInputs().ProvisionedThroughput.ReadCapacityUnits));

        var operation = Reply.ReadWhole<EventStoreOperationResultResult>(EventStoreOperationResult).EventStoreOperationResult;
        Assert.Equal((OperationResult.Timeout, 10L, "failureReason12"), (operation.Result, operation.Items[0].EventCount, operation.FailureReasons[0].FailureReason));
        // The inputs keep the enum result together with the nested item and failure lists.
        Assert.Equal((OperationResult.Timeout, 9L, "id13"), (operation.ToGraphQLInputs().Result, operation.ToGraphQLInputs().Items[0].ChunkCount, operation.ToGraphQLInputs().FailureReasons[0].Id));
    }

    /// <summary>
    /// The evidence content repeats the set and app set ids one level down, so the checks take
    /// name24 from the inner set. The status "REJECTED" is an enum, and the location fields are
    /// doubles.
    /// </summary>
    private const string DeviceEvidence = """
        {"deviceEvidence":{"id":"id1","deviceEvidenceId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"deviceId":"deviceId5","device":{"id":"id6","uniqueId":"uniqueId7"},"deviceDomainId":"deviceDomainId8","deviceDomain":{"id":"id9"},"deviceAppEvidenceSetId":"deviceAppEvidenceSetId10","deviceAppEvidenceSet":{"id":"id11"},"evidenceSetId":"evidenceSetId12","evidenceSet":{"id":"id13","name":"name14"},"legalEntityId":"legalEntityId15","legalEntity":{"id":"id16","key":"key17"},"hash":"hash18","content":"content19","evidenceContent":{"deviceAppEvidenceSetId":"deviceAppEvidenceSetId20","deviceAppEvidenceSet":{"id":"id21"},"evidenceSetId":"evidenceSetId22","evidenceSet":{"id":"id23","name":"name24"},"configTime":"2024-02-26T10:25:00Z","captureTime":"2024-03-27T10:26:00Z","uploadTime":"2024-04-28T10:27:00Z","externalTimeInfo":{"deviceTimeDeltaMs":28,"secsSinceVerified":29,"backgroundCnt":30,"externalTimeSource":"externalTimeSource31"},"location":{"latitude":32.5,"longitude":33.5,"accuracy":34.5,"secsSinceCapture":35,"captureInfo":"captureInfo36"},"items":["items37","items38"]},"signature":"signature39","uploadTime":"2024-05-13T10:40:00Z","status":"REJECTED","linkedIds":["linkedIds42","linkedIds43"],"isCopy":true}}
        """;
    /// <summary>
    /// The evidence property has no __typename, only propertyType "HTML_STATIC_DOC_SIGNATURE".
    /// </summary>
    private const string EvidenceSet = """
        {"evidenceSet":{"id":"id1","evidenceSetId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"name":"name5","description":"description6","properties":[{"evidencePropertyId":"evidencePropertyId7","evidenceProperty":{"id":"id8","key":"key9","propertyType":"HTML_STATIC_DOC_SIGNATURE"},"label":"label10","labelVisible":true,"required":true}]}}
        """;
    /// <summary>
    /// The display guide "GRID" maps to EvidenceSetDisplay.Grid.
    /// </summary>
    private const string DeviceAppEvidenceSet = """
        {"deviceAppEvidenceSet":{"id":"id1","deviceAppEvidenceSetId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"deviceAppId":"deviceAppId5","deviceApp":{"id":"id6"},"legalEntityId":"legalEntityId7","legalEntity":{"id":"id8","key":"key9"},"description":"description10","evidenceSets":[{"evidenceSetId":"evidenceSetId11","evidenceSet":{"id":"id12","name":"name13"},"label":"label14","imageRef":"imageRef15","displayGuide":"GRID","onlineOnly":true}]}}
        """;

    /// <summary>
    /// Covers device evidence, evidence sets and device app evidence sets.
    /// </summary>
    [Fact]
    public void EvidenceRepliesAreReadWhole()
    {
        var evidence = Reply.ReadWhole<DeviceEvidenceResult>(DeviceEvidence).DeviceEvidence;
        Assert.Equal((EvidenceStatus.Rejected, "uniqueId7", "name24", "externalTimeSource31", 32.5), (evidence.Status, evidence.Device.UniqueId, evidence.EvidenceContent.EvidenceSet.Name, evidence.EvidenceContent.ExternalTimeInfo.ExternalTimeSource, evidence.EvidenceContent.Location.Latitude));
        var evidenceInputs = evidence.ToGraphQLInputs();
        // The inputs take the top-level deviceAppEvidenceSetId10, not the copy inside the content.
        Assert.Equal((EvidenceStatus.Rejected, "deviceAppEvidenceSetId10", "signature39"), (evidenceInputs.Status, evidenceInputs.DeviceAppEvidenceSetId, evidenceInputs.Signature));
        // The nested content converts on its own: the time delta as the long 28 and the location's
        // capture info.
        Assert.Equal((28L, "captureInfo36"), (evidence.EvidenceContent.ToGraphQLInputs().ExternalTimeInfo.DeviceTimeDeltaMs, evidence.EvidenceContent.ToGraphQLInputs().Location.CaptureInfo));

        var set = Reply.ReadWhole<EvidenceSetResult>(EvidenceSet).EvidenceSet;
        // The property is expected to resolve to _EvidencePropertyHtmlStaticDocSignature, and
        // Assert.IsType returns it so its key can be read.
        Assert.Equal("key9", Assert.IsType<_EvidencePropertyHtmlStaticDocSignature>(set.Properties[0].EvidenceProperty).Key);
        Assert.Equal(("evidencePropertyId7", true), (set.ToGraphQLInputs().Properties[0].EvidencePropertyId, set.ToGraphQLInputs().Properties[0].LabelVisible));

        var appSet = Reply.ReadWhole<DeviceAppEvidenceSetResult>(DeviceAppEvidenceSet).DeviceAppEvidenceSet;
        Assert.Equal((EvidenceSetDisplay.Grid, "name13"), (appSet.EvidenceSets[0].DisplayGuide, appSet.EvidenceSets[0].EvidenceSet.Name));
        // The inputs keep the app id and each set's display enum and image reference.
        Assert.Equal(("deviceAppId5", EvidenceSetDisplay.Grid, "imageRef15"), (appSet.ToGraphQLInputs().DeviceAppId, appSet.ToGraphQLInputs().EvidenceSets[0].DisplayGuide, appSet.ToGraphQLInputs().EvidenceSets[0].ImageRef));
    }

    /// <summary>
    /// IdentityServerStore replies are small flat objects.
    /// </summary>
    private const string ClientClaim = """
        {"clientClaim":{"type":"type1","value":"value2","valueType":"valueType3"}}
        """;
    private const string ClientConsent = """
        {"clientConsent":{"clientUri":"clientUri1","logoUri":"logoUri2","require":true,"allowRemember":true}}
        """;
    /// <summary>
    /// The nine lifetimes are numbered 1 to 9, so each one can be traced to its field.
    /// </summary>
    private const string ClientLifetimes = """
        {"clientLifetimes":{"identityToken":1,"accessToken":2,"authorizationCode":3,"absoluteRefreshToken":4,"slidingRefreshToken":5,"consent":6,"userSso":7,"deviceCode":8,"ciba":9}}
        """;
    private const string ClientProperty = """
        {"clientProperty":{"key":"key1","value":"value2"}}
        """;
    /// <summary>
    /// "ONE_TIME_ONLY" maps to RefreshTokenUsage.OneTimeOnly and "ABSOLUTE" to
    /// TokenExpiration.Absolute.
    /// </summary>
    private const string RefreshTokenBehavior = """
        {"refreshTokenBehavior":{"usage":"ONE_TIME_ONLY","expiration":"ABSOLUTE","updateAccessTokenClaimsOnRefresh":true}}
        """;
    private const string Pkse = """
        {"pkse":{"require":true,"allowPlainText":true}}
        """;
    private const string ChannelLogout = """
        {"channelLogout":{"uri":"uri1","sessionRequired":true}}
        """;

    /// <summary>
    /// Covers client claims, consent, lifetimes, properties, refresh token behavior, the PKCE
    /// settings and channel logout.
    /// </summary>
    [Fact]
    public void IdentityServerStoreRepliesAreReadWhole()
    {
        var claim = Reply.ReadWhole<ClientClaimResult>(ClientClaim).ClientClaim;
        Assert.Equal(("type1", "valueType3"), (claim.ToGraphQLInputs().Type, claim.ToGraphQLInputs().ValueType));
        var consent = Reply.ReadWhole<ClientConsentResult>(ClientConsent).ClientConsent;
        Assert.Equal(("logoUri2", true, true), (consent.ToGraphQLInputs().LogoUri, consent.ToGraphQLInputs().Require, consent.ToGraphQLInputs().AllowRemember));
        var lifetimes = Reply.ReadWhole<ClientLifetimesResult>(ClientLifetimes).ClientLifetimes;
        // SlidingRefreshToken is a long but Ciba is a nullable long, so the expected tuple casts 9
        // to long?.
        Assert.Equal((5L, (long?)9), (lifetimes.ToGraphQLInputs().SlidingRefreshToken, lifetimes.ToGraphQLInputs().Ciba));
        var property = Reply.ReadWhole<ClientPropertyResult>(ClientProperty).ClientProperty;
        Assert.Equal(("key1", "value2"), (property.ToGraphQLInputs().Key, property.ToGraphQLInputs().Value));
        var behavior = Reply.ReadWhole<RefreshTokenBehaviorResult>(RefreshTokenBehavior).RefreshTokenBehavior;
        Assert.Equal((RefreshTokenUsage.OneTimeOnly, TokenExpiration.Absolute, true), (behavior.ToGraphQLInputs().Usage, behavior.ToGraphQLInputs().Expiration, behavior.ToGraphQLInputs().UpdateAccessTokenClaimsOnRefresh));
        // A second reply covers the other enum members: "RE_USE" maps to ReUse and "SLIDING" to
        // Sliding.
        var sliding = Reply.ReadWhole<RefreshTokenBehaviorResult>("""{"refreshTokenBehavior": {"usage": "RE_USE", "expiration": "SLIDING", "updateAccessTokenClaimsOnRefresh": false}}""").RefreshTokenBehavior;
        Assert.Equal((RefreshTokenUsage.ReUse, TokenExpiration.Sliding), (sliding.Usage, sliding.Expiration));
        var pkce = Reply.ReadWhole<PkseResult>(Pkse).Pkse;
        Assert.Equal((true, true), (pkce.ToGraphQLInputs().Require, pkce.ToGraphQLInputs().AllowPlainText));
        var logout = Reply.ReadWhole<ChannelLogoutResult>(ChannelLogout).ChannelLogout;
        Assert.Equal(("uri1", true), (logout.ToGraphQLInputs().Uri, logout.ToGraphQLInputs().SessionRequired));
    }

    /// <summary>
    /// Checks what ToGraphQLInputs does with a reply or object that lacks nested parts.
    /// </summary>
    [Fact]
    public void InputsLeaveOutWhatAReplyLackedAndThrowWhereTheCodeNeedsIt()
    {
        // The will has only a key and one beneficiary with only a status, and the inputs keep
        // those two values.
        var will = Reply.Read<SweetWillResult>("""{"sweetWill": {"key": "w", "beneficiaries": [{"status": "NEW"}]}}""").SweetWill.ToGraphQLInputs();
        var beneficiary = Assert.Single(will.Beneficiaries);
        Assert.Equal(("w", "NEW"), (will.Key, beneficiary.Status));
        // The will's documents and events, and the beneficiary's identifier, documents and events,
        // are absent from the reply. They stay null in the inputs rather than becoming empty
        // lists.
        Assert.All(new object[] { will.Documents, will.Events, beneficiary.BeneficiaryIdentifier, beneficiary.Documents, beneficiary.Events }, Assert.Null);
        // Default-constructed objects give null for each nested list or object they lack, down to
        // a template's script.
        Assert.All(new object[]
        {
            new _ServiceLicenseApplication().ToGraphQLInputs().BondStatus, new _ServiceLicenseApplication().ToGraphQLInputs().EventHistory,
            new _Folder().ToGraphQLInputs().Entries, new _EvidenceSet().ToGraphQLInputs().Properties, new _DeviceAppEvidenceSet().ToGraphQLInputs().EvidenceSets,
            new _EventStoreOperationResult { Items = new() }.ToGraphQLInputs().FailureReasons, new _Party().ToGraphQLInputs().TransactionPurposeDefaults,
            new _AxeScript().ToGraphQLInputs().TemplateParams, new _AxeCompileResult { Parameters = new(), Commodities = new() }.ToGraphQLInputs().InputParameters,
            new _ServiceLicense().ToGraphQLInputs().History, new _EventStoreOperationResult().ToGraphQLInputs().Items, new _Dictionary().ToGraphQLInputs().Entries,
            new _Partition().ToGraphQLInputs().Configurations, new _AxeCompileResult().ToGraphQLInputs().Parameters, new _AxeCompileResult().ToGraphQLInputs().Commodities,
            new _Section().ToGraphQLInputs().Paragraphs, new _AxeTemplate().ToGraphQLInputs().Script,
        }, Assert.Null);

        // Here ExternalTimeInfo is set but Location is not, and converting the content throws
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new _DeviceEvidenceContent { ExternalTimeInfo = new _ExternalTime() }.ToGraphQLInputs());
        // An empty table description throws on conversion, unlike the empty objects above.
        Assert.Throws<NullReferenceException>(() => new _DynamoDbTableDesc().ToGraphQLInputs());
    }
}
