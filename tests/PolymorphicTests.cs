/*
 * Checks that each polymorphic family of reply types is read into the right subclass. Each
 * family's JSON array mixes items carrying __typename with items carrying only the family's own
 * discriminator field. The loops then check ToGraphQLInputs on the read objects. A theory checks
 * the exception message for an unknown or missing discriminator on every base class and interface.
 * A last test checks, for every family including resources, that a null list slot stays null
 * beside a real item.
 */
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.Evidence;
using CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

/// <summary>
/// Each family's replies are read twice: as a list of the base class (its class converter) and as
/// a list of the interface (its I... converter).
/// </summary>
public class PolymorphicTests
{
    /// <summary>
    /// Five credentials: the first, third and fifth carry __typename, while the second and fourth
    /// carry only credentialType. The second administrator also lacks __typename and must be chosen
    /// by providerType, and the event's staff member is a party chosen by partyType.
    /// </summary>
    private const string Credentials = """
        [{"__typename": "EmailCredential", "id": "cr1", "partitionId": "pt", "partition": {"id": "pt", "key": "eco"}, "tempUniqueKey": "t1",
          "claimId": "cl1", "claim": {"__typename": "EmailClaim", "id": "cl1", "key": "k", "claimType": "EMAIL"}, "credentialType": "EMAIL",
          "confidenceLevel": 0.9, "valid": "UNPROVEN", "claimProofsIds": ["cp1"], "claimProofs": [{"id": "cp1"}],
          "administratorsIds": ["ad1", "ad2"], "administrators": [{"__typename": "Administrator", "id": "ad1", "key": "a1", "providerType": "ADMINISTRATOR"},
                                                                 {"id": "ad2", "key": "a2", "providerType": "ADMINISTRATOR"}],
          "administratorEvents": [{"asOf": "2024-01-02T03:04:05Z", "administratorId": "ad1", "administrator": {"__typename": "Administrator", "id": "ad1"},
            "event": "checked", "staffMemberId": "p1", "staffMember": {"id": "p1", "key": "ann", "partyType": "CITIZEN"}}],
          "deleted": false, "emailAddress": "ann@example.org"},
         {"id": "cr2", "credentialType": "TAX_ID", "valid": "TRUE", "taxId": "123", "taxType": "VAT"},
         {"__typename": "PhoneCredential", "id": "cr3", "credentialType": "PHONE_NUMBER", "country": "NZ", "phoneNumber": "+64 21"},
         {"id": "cr4", "credentialType": "STREET_ADDRESS", "name": "home", "street1": "1 Main", "street2": null, "city": "Town", "stateProv": "ST", "postalCode": "9", "country": "NZ"},
         {"__typename": "LegalNameCredential", "id": "cr5", "credentialType": "LEGAL_NAME", "legalName": "Ann Smith", "deleted": true}]
        """;

    [Fact]
    public void CredentialsAreReadAsTheirClasses()
    {
        // Cast<_Credential> throws if any interface item is not a _Credential, so the second list
        // also proves every item derives from the base class; the loop body then runs the same
        // checks on both lists.
        foreach (var list in new[] { Reply.ReadWhole<List<_Credential>>(Credentials), Reply.Read<List<_ICredential>>(Credentials).Cast<_Credential>().ToList() })
        {
            var email = Assert.IsType<_EmailCredential>(list[0]);
            // confidenceLevel 0.9 arrives as decimal 0.9m, and valid UNPROVEN arrives as
            // ClaimValid.Unproven through the snake-case enum naming.
            Assert.Equal(("ann@example.org", CredentialType.Email, ClaimValid.Unproven, 0.9m), (email.EmailAddress, email.CredentialType, email.Valid, email.ConfidenceLevel));
            Assert.Equal(("eco", "t1", "cp1"), (email.Partition.Key, email.TempUniqueKey, email.ClaimProofs[0].Id));
            Assert.IsType<_EmailClaim>(email.Claim);
            Assert.Equal(new[] { "a1", "a2" }, email.Administrators.Select(a => a.Key));
            var administratorEvent = Assert.Single(email.AdministratorEvents);
            // AsOf is converted to UTC before comparing, so the check holds whether the reader
            // hands back the Z-suffixed value as UTC or as local time; DateTime equality compares
            // ticks only, not Kind.
            Assert.Equal(("checked", new DateTime(2024, 1, 2, 3, 4, 5)), (administratorEvent.Event, administratorEvent.AsOf.ToUniversalTime()));
            Assert.IsType<_Citizen>(administratorEvent.StaffMember);

            var taxId = Assert.IsType<_TaxIDCredential>(list[1]);
            // taxType stays a plain string, while valid TRUE is read into the ClaimValid enum.
            Assert.Equal(("123", "VAT", ClaimValid.True), (taxId.TaxId, taxId.TaxType, taxId.Valid));
            var phone = Assert.IsType<_PhoneCredential>(list[2]);
            Assert.Equal(("NZ", "+64 21"), (phone.Country, phone.PhoneNumber));
            var address = Assert.IsType<_StreetAddressCredential>(list[3]);
            // street2 is an explicit null and must stay null rather than become an empty string.
            Assert.Equal(("home", "1 Main", null, "Town", "ST", "9", "NZ"), (address.Name, address.Street1, address.Street2, address.City, address.StateProv, address.PostalCode, address.Country));
            var legalName = Assert.IsType<_LegalNameCredential>(list[4]);
            Assert.Equal(("Ann Smith", true), (legalName.LegalName, legalName.Deleted));
        }

        var credentials = Reply.Read<List<_Credential>>(Credentials);
        // ToGraphQLInputs is called through the cast subclass reference for the e-mail address,
        // and through the _Credential reference for the temporary key and credential type.
        Assert.Equal(("ann@example.org", "t1", CredentialType.Email), (((_EmailCredential)credentials[0]).ToGraphQLInputs().EmailAddress, credentials[0].ToGraphQLInputs().TempUniqueKey, credentials[0].ToGraphQLInputs().CredentialType));
        Assert.Equal("VAT", ((_TaxIDCredential)credentials[1]).ToGraphQLInputs().TaxType);
        Assert.Equal("9", ((_StreetAddressCredential)credentials[3]).ToGraphQLInputs().PostalCode);
    }

    /// <summary>
    /// The last claim names the base class itself in __typename while its claimType says EMAIL. The
    /// exact-type check on it shows that __typename wins and that the base class is an allowed
    /// result.
    /// </summary>
    private const string Claims = """
        [{"__typename": "EmailClaim", "id": "cl1", "partitionId": "pt", "key": "k1", "claimType": "EMAIL", "about": "self", "email": "ann@example.org",
          "partyMakingClaimId": "p1", "partyMakingClaim": {"id": "p1", "key": "ann", "partyType": "CITIZEN"},
          "appliesToId": "p3", "appliesTo": {"id": "p3", "key": "bob", "partyType": "USER"}, "whatIsBeingClaimed": "address",
          "claimDataIds": ["d1"], "claimData": [{"id": "d1", "hash": "h"}]},
         {"id": "cl2", "claimType": "LEGAL_NAME", "countryCode": "NZ", "legalName": "Ann Smith"},
         {"__typename": "PhoneClaim", "id": "cl3", "claimType": "PHONE", "countryCode": "64", "phoneNumber": "21"},
         {"id": "cl4", "claimType": "STREET_ADDRESS", "name": "home", "street1": "1 Main", "city": "Town", "country": "NZ"},
         {"__typename": "Claim", "id": "cl5", "claimType": "EMAIL"}]
        """;

    [Fact]
    public void ClaimsAreReadAsTheirClasses()
    {
        foreach (var list in new[] { Reply.ReadWhole<List<_Claim>>(Claims), Reply.Read<List<_IClaim>>(Claims).Cast<_Claim>().ToList() })
        {
            var email = Assert.IsType<_EmailClaim>(list[0]);
            // ClaimData[0].Hash comes from the nested claimData array, which is read separately
            // from claimDataIds.
            Assert.Equal(("ann@example.org", ClaimType.Email, "self", "address", "h"), (email.Email, email.ClaimType, email.About, email.WhatIsBeingClaimed, email.ClaimData[0].Hash));
            Assert.IsType<_Citizen>(email.PartyMakingClaim);
            // appliesTo has partyType USER, so the nested party becomes _User even inside a claim.
            Assert.IsType<_User>(email.AppliesTo);
            var legalName = Assert.IsType<_LegalNameClaim>(list[1]);
            Assert.Equal((ClaimType.LegalName, "NZ", "Ann Smith"), (legalName.ClaimType, legalName.CountryCode, legalName.LegalName));
            Assert.Equal("21", Assert.IsType<_PhoneClaim>(list[2]).PhoneNumber);
            Assert.Equal("Town", Assert.IsType<_StreetAddressClaim>(list[3]).City);
            Assert.Equal(typeof(_Claim), list[4].GetType());
        }

        var claims = Reply.Read<List<_Claim>>(Claims);
        var inputs = ((_EmailClaim)claims[0]).ToGraphQLInputs();
        // The inputs take PartyMakingClaimId and AppliesToId from the id fields, not from the
        // nested parties.
        Assert.Equal(("ann@example.org", "p1", "p3", ClaimType.Email), (inputs.Email, inputs.PartyMakingClaimId, inputs.AppliesToId, inputs.ClaimType));
        Assert.Equal("1 Main", ((_StreetAddressClaim)claims[3]).ToGraphQLInputs().Street1);
    }

    /// <summary>
    /// The first tax id carries __typename, while the second has only personType LEGAL_PERSON,
    /// which must select _LPEntityTaxId. The nested credentials, users and LP entity users all
    /// carry __typename.
    /// </summary>
    private const string TaxIds = """
        [{"__typename": "CitizenTaxId", "id": "tx1", "partitionId": "pt", "key": "k", "taxId": "111", "personType": "NATURAL_PERSON", "taxIdType": "IRD", "taxIdFormat": "999",
          "credentialsIds": ["cr2"], "credentials": [{"__typename": "TaxIDCredential", "id": "cr2", "tempUniqueKey": "t2", "credentialType": "TAX_ID"}],
          "usersIds": ["p3", "p5"], "users": [{"__typename": "User", "id": "p3", "key": "bob", "partyType": "USER"}, {"__typename": "User", "id": "p5", "key": "eve", "partyType": "USER"}],
          "citizenId": "p1", "citizen": {"__typename": "Citizen", "id": "p1", "key": "ann", "partyType": "CITIZEN"}},
         {"id": "tx2", "taxId": "222", "personType": "LEGAL_PERSON", "lpEntityUsersIds": ["p4"],
          "lpEntityUsers": [{"__typename": "LPEntityUser", "id": "p4", "key": "clerk", "partyType": "LP_ENTITY_USER"}],
          "lpEntityMemberId": "p2", "lpEntityMember": {"__typename": "LPEntityMember", "id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"}}]
        """;

    [Fact]
    public void TaxIdsAreReadAsTheirClasses()
    {
        foreach (var list in new[] { Reply.ReadWhole<List<_TaxId>>(TaxIds), Reply.Read<List<_ITaxId>>(TaxIds).Cast<_TaxId>().ToList() })
        {
            var citizenTaxId = Assert.IsType<_CitizenTaxId>(list[0]);
            Assert.Equal((TaxIdPersonType.NaturalPerson, "111", "IRD", "999"), (citizenTaxId.PersonType, citizenTaxId.TaxId, citizenTaxId.TaxIdType, citizenTaxId.TaxIdFormat));
            Assert.IsType<_TaxIDCredential>(Assert.Single(citizenTaxId.Credentials));
            // Users keep the JSON order, so the keys come out in the same sequence.
            Assert.Equal(new[] { "bob", "eve" }, citizenTaxId.Users.Select(u => u.Key));
            Assert.Equal("ann", citizenTaxId.Citizen.Key);
            var lpEntityTaxId = Assert.IsType<_LPEntityTaxId>(list[1]);
            Assert.Equal((TaxIdPersonType.LegalPerson, "clerk", "acme"), (lpEntityTaxId.PersonType, lpEntityTaxId.LPEntityUsers[0].Key, lpEntityTaxId.LPEntityMember.Key));
        }

        var taxIds = Reply.Read<List<_TaxId>>(TaxIds);
        var inputs = ((_CitizenTaxId)taxIds[0]).ToGraphQLInputs();
        // UsersIds is taken from usersIds and keeps its order.
        Assert.Equal(new[] { "p3", "p5" }, inputs.UsersIds);
        Assert.Equal(("p1", "cr2"), (inputs.CitizenId, inputs.CredentialsIds[0]));
        Assert.Equal("p2", ((_LPEntityTaxId)taxIds[1]).ToGraphQLInputs().LPEntityMemberId);
    }

    /// <summary>
    /// Nine providers, of which only the first and seventh carry __typename; the rest are chosen by
    /// providerType alone. assetCustodianType does not pick the class: the second item says
    /// PHYSICAL yet must become a bonded warehouse custodian. The last item, ASSET_CUSTODIAN with
    /// TITLE, must stay the plain _AssetCustodian.
    /// </summary>
    private const string ServiceProviders = """
        [{"__typename": "Administrator", "id": "sp1", "partitionId": "pt", "key": "a1", "providerType": "ADMINISTRATOR", "participantId": "p2",
          "participant": {"id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"}, "registeredAt": "2023-06-01T00:00:00Z", "licenseId": "l1", "license": {"id": "l1"},
          "name": "Registry", "lpEntityMemberId": "p2", "lpEntityMember": {"__typename": "LPEntityMember", "id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"}},
         {"id": "sp2", "providerType": "BONDED_WAREHOUSE", "assetCustodianType": "PHYSICAL", "someField": "f", "someFieldForType1": "BONDED_WAREHOUSE",
          "location": "Port", "hasForklift": true, "bondInfo": "bond 7"},
         {"id": "sp3", "providerType": "FINANCIAL", "assetCustodianType": "FINANCIAL", "someFieldForType2": "bank"},
         {"id": "sp4", "providerType": "WAREHOUSE", "someFieldForType1": "WAREHOUSE", "hasForklift": false},
         {"id": "sp5", "providerType": "PHYSICAL", "location": "Yard"},
         {"id": "sp6", "providerType": "TITLE", "assetCustodianType": "TITLE", "someFieldForType2": "deeds"},
         {"__typename": "Notary", "id": "sp7", "providerType": "NOTARY", "name": "N", "citizenId": "p1",
          "citizen": {"__typename": "Citizen", "id": "p1", "key": "ann", "partyType": "CITIZEN"}, "history": "since 2001"},
         {"id": "sp8", "providerType": "TRAINER_CERTIFIER", "someTrainerCertifierFld": "x"},
         {"id": "sp9", "providerType": "ASSET_CUSTODIAN", "assetCustodianType": "TITLE"}]
        """;

    [Fact]
    public void ServiceProvidersAreReadAsTheirClasses()
    {
        foreach (var list in new[] { Reply.ReadWhole<List<_ServiceProvider>>(ServiceProviders), Reply.Read<List<_IServiceProvider>>(ServiceProviders).Cast<_ServiceProvider>().ToList() })
        {
            var administrator = Assert.IsType<_Administrator>(list[0]);
            Assert.Equal(("Registry", "acme", ServiceProviderType.Administrator, "l1"), (administrator.Name, administrator.LPEntityMember.Key, administrator.ProviderType, administrator.License.Id));
            Assert.IsType<_LPEntityMember>(administrator.Participant);
            var bonded = Assert.IsType<_BondedWarehouseCustodian>(list[1]);
            // someFieldForType1 is read as a PhysicalAssetCustodianType enum rather than a string,
            // and hasForklift is read as a bool.
            Assert.Equal((ServiceProviderType.BondedWarehouse, AssetCustodianType.Physical, PhysicalAssetCustodianType.BondedWarehouse, "Port", true, "bond 7"),
                (bonded.ProviderType, bonded.AssetCustodianType, bonded.SomeFieldForType1, bonded.Location, bonded.HasForklift, bonded.BondInfo));
            // The financial and title custodians also report the matching ProviderType read from
            // providerType.
            Assert.Equal((ServiceProviderType.Financial, "bank"), (list[2].ProviderType, Assert.IsType<_FinancialAssetCustodian>(list[2]).SomeFieldForType2));
            Assert.Equal(PhysicalAssetCustodianType.Warehouse, Assert.IsType<_WarehouseCustodian>(list[3]).SomeFieldForType1);
            Assert.Equal("Yard", Assert.IsType<_PhysicalAssetCustodian>(list[4]).Location);
            Assert.Equal((ServiceProviderType.Title, "deeds"), (list[5].ProviderType, Assert.IsType<_TitleAssetCustodian>(list[5]).SomeFieldForType2));
            var notary = Assert.IsType<_Notary>(list[6]);
            Assert.Equal(("N", "ann", "since 2001"), (notary.Name, notary.Citizen.Key, notary.History));
            Assert.Equal("x", Assert.IsType<_TrainerCertifier>(list[7]).SomeTrainerCertifierFld);
            // An ASSET_CUSTODIAN provider keeps its assetCustodianType value even though it
            // selects no subclass.
            Assert.Equal(AssetCustodianType.Title, Assert.IsType<_AssetCustodian>(list[8]).AssetCustodianType);
        }

        var providers = Reply.Read<List<_ServiceProvider>>(ServiceProviders);
        var inputs = ((_BondedWarehouseCustodian)providers[1]).ToGraphQLInputs();
        // The bonded warehouse inputs carry both the provider type and the warehouse fields,
        // including the true forklift flag.
        Assert.Equal((ServiceProviderType.BondedWarehouse, "Port", true, "bond 7"), (inputs.ProviderType, inputs.Location, inputs.HasForklift, inputs.BondInfo));
        // Name is read through the cast _Administrator reference, and the participant and license
        // ids through the base reference.
        Assert.Equal(("Registry", "p2", "l1"), (((_Administrator)providers[0]).ToGraphQLInputs().Name, providers[0].ToGraphQLInputs().ParticipantId, providers[0].ToGraphQLInputs().LicenseId));
    }

    /// <summary>
    /// Two DS entities: the first carries __typename DS_Member with entityType PERSON, and the
    /// second is chosen by entityType ORGANIZATION alone. The values also cover version as a long
    /// and latitude and longitude as decimals.
    /// </summary>
    private const string Entities = """
        [{"__typename": "DS_Member", "id": "e1", "partitionId": "pt", "entityType": "PERSON", "key": "ann", "name": "Ann", "partyId": "p1",
          "party": {"__typename": "Citizen", "id": "p1", "key": "ann", "partyType": "CITIZEN"}, "usesMarketplace": true, "logoId": "d1", "logo": {"id": "d1", "hash": "h1"},
          "status": "SENT_TO_IMS", "statusMessage": "ok", "sentDtm": "2024-01-01T00:00:00Z", "version": 4,
          "addresses": [{"name": "home", "address1": "1 Main", "type": "HOME", "city": "Town", "country": "NZ", "latitude": -41.2, "longitude": 174.7}]},
         {"id": "e2", "entityType": "ORGANIZATION", "key": "acme", "organizationTypes": ["SUPPLIER", "CUSTOMER"], "webUrl": "https://acme.example",
          "description": "Acme", "contacts": [{"email": "sales@acme.example", "name": "Sales", "telephone": "1"}], "status": "CREATED"}]
        """;

    /// <summary>
    /// Relationships are told apart by the type field. The nested to entity lacks __typename and
    /// must be chosen by its entityType PERSON, while from carries __typename.
    /// </summary>
    private const string Relationships = """
        [{"__typename": "DS_CustomerRelationship", "id": "r1", "fromId": "e2", "from": {"__typename": "DS_Organization", "id": "e2", "key": "acme", "entityType": "ORGANIZATION"},
          "toId": "e1", "to": {"id": "e1", "key": "ann", "entityType": "PERSON"}, "type": "CUSTOMER", "toKey": "ann", "status": "UPDATED", "version": 2, "customerType": "RETAIL"},
         {"id": "r2", "type": "SUPPLIER", "group": "G1", "supplierType": "RAW", "address": {"name": "depot", "city": "Port"}, "contact": {"email": "s@x.example", "name": "S", "telephone": "2"}},
         {"id": "r3", "type": "EMPLOYEE", "eMail": "ann@acme.example", "jobTitle": "Clerk", "employeeStatus": "ACTIVE"}]
        """;

    [Fact]
    public void DSEntitiesAndRelationshipsAreReadAsTheirClasses()
    {
        foreach (var list in new[] { Reply.ReadWhole<List<_DS_Entity>>(Entities), Reply.Read<List<_IDS_Entity>>(Entities).Cast<_DS_Entity>().ToList() })
        {
            var member = Assert.IsType<_DS_Member>(list[0]);
            // version 4 is read as a long, hence 4L, and status SENT_TO_IMS is read as
            // IMSReplicantStatus.SentToIMS.
            Assert.Equal((DS_EntityType.Person, IMSReplicantStatus.SentToIMS, 4L, "h1", true), (member.EntityType, member.Status, member.Version, member.Logo.Hash, member.UsesMarketplace));
            Assert.IsType<_Citizen>(member.Party);
            // Latitude -41.2 arrives as a decimal, so the exact value compares equal without
            // rounding.
            Assert.Equal(("1 Main", -41.2m), (member.Addresses[0].Address1, member.Addresses[0].Latitude));
            var organization = Assert.IsType<_DS_Organization>(list[1]);
            // organizationTypes stays a list of strings in the JSON order, not an enum.
            Assert.Equal(new[] { "SUPPLIER", "CUSTOMER" }, organization.OrganizationTypes);
            Assert.Equal(("Acme", "Sales", IMSReplicantStatus.Created), (organization.Description, organization.Contacts[0].Name, organization.Status));
        }

        foreach (var list in new[] { Reply.ReadWhole<List<_DS_EntityRelationship>>(Relationships), Reply.Read<List<_IDS_EntityRelationship>>(Relationships).Cast<_DS_EntityRelationship>().ToList() })
        {
            var customer = Assert.IsType<_DS_CustomerRelationship>(list[0]);
            Assert.Equal((DS_RelationshipType.Customer, "RETAIL", "ann", IMSReplicantStatus.Updated), (customer.Type, customer.CustomerType, customer.ToKey, customer.Status));
            Assert.IsType<_DS_Organization>(customer.From);
            // To lacked __typename in the JSON, so this passes only through entityType.
            Assert.IsType<_DS_Member>(customer.To);
            var supplier = Assert.IsType<_DS_SupplierRelationship>(list[1]);
            // The supplier's address and contact are nested objects read into their own types.
            Assert.Equal(("G1", "RAW", "Port", "S"), (supplier.Group, supplier.SupplierType, supplier.Address.City, supplier.Contact.Name));
            var employee = Assert.IsType<_DS_EmployeeRelationship>(list[2]);
            // eMail and employeeStatus are read as plain strings.
            Assert.Equal(("ann@acme.example", "Clerk", "ACTIVE"), (employee.EMail, employee.JobTitle, employee.EmployeeStatus));
        }

        var entities = Reply.Read<List<_DS_Entity>>(Entities);
        // The member's inputs copy the nested addresses and take the party id from partyId.
        Assert.Equal(("Town", "p1"), (((_DS_Member)entities[0]).ToGraphQLInputs().Addresses[0].City, entities[0].ToGraphQLInputs().PartyId));
        Assert.Equal("Clerk", ((_DS_EmployeeRelationship)Reply.Read<List<_DS_EntityRelationship>>(Relationships)[2]).ToGraphQLInputs().JobTitle);
    }

    /// <summary>
    /// Six evidence properties split by propertyType, two of them with __typename. Together they
    /// cover an enum list (formats), longs (height, width, minimumNameLength), doubles
    /// (strokeWidth, padding) and a decimal (compression).
    /// </summary>
    private const string EvidenceProperties = """
        [{"__typename": "EvidencePropertyText", "id": "ep1", "partitionId": "pt", "key": "name", "label": "Name", "propertyType": "TEXT", "required": true,
          "placeholder": "your name", "multiline": false},
         {"id": "ep2", "propertyType": "PICK_LIST", "headerText": "Pick", "values": ["a", "b"], "multiSelect": true},
         {"id": "ep3", "propertyType": "PHOTO", "resolution": "1024x768", "compression": 0.8},
         {"__typename": "EvidencePropertyBarCode", "id": "ep4", "propertyType": "BAR_CODE", "formats": ["QR_CODE", "EAN13", "CODE128"], "reader": "CAMERA",
          "topText": "top", "bottomText": "bottom", "height": 100, "width": 200},
         {"id": "ep5", "propertyType": "SIGNATURE", "imageFormat": "PNG", "crop": true, "strokeWidth": 2.5, "padding": 4, "nameRequirement": "REQUIRED", "placeholder": "sign"},
         {"id": "ep6", "propertyType": "HTML_STATIC_DOC_SIGNATURE", "docHash": "dh", "androidBodyStyle": "a", "iosBodyStyle": "i", "wetSignature": true,
          "nameRequirement": "OPTIONAL", "minimumNameLength": 3, "androidAcceptanceHtml": "<p>ok</p>", "androidInitialScale": 90, "iosAcceptanceHtml": "<p>yes</p>"}]
        """;

    [Fact]
    public void EvidencePropertiesAreReadAsTheirClasses()
    {
        foreach (var list in new[] { Reply.ReadWhole<List<_EvidenceProperty>>(EvidenceProperties), Reply.Read<List<_IEvidenceProperty>>(EvidenceProperties).Cast<_EvidenceProperty>().ToList() })
        {
            var text = Assert.IsType<_EvidencePropertyText>(list[0]);
            Assert.Equal((EvidencePropertyType.Text, "Name", true, "your name", false), (text.PropertyType, text.Label, text.Required, text.Placeholder, text.Multiline));
            var pickList = Assert.IsType<_EvidencePropertyPickList>(list[1]);
            Assert.Equal((EvidencePropertyType.PickList, "Pick", "b", true), (pickList.PropertyType, pickList.HeaderText, pickList.Values[1], pickList.MultiSelect));
            Assert.Equal(0.8m, Assert.IsType<_EvidencePropertyPhoto>(list[2]).Compression);
            var barCode = Assert.IsType<_EvidencePropertyBarCode>(list[3]);
            // Formats keeps the JSON order, so the three barcode formats must match in sequence.
            Assert.Equal(new[] { BarcodeFormat.QrCode, BarcodeFormat.Ean13, BarcodeFormat.Code128 }, barCode.Formats);
            Assert.Equal((BarcodeReader.Camera, "bottom", 100L, 200L), (barCode.Reader, barCode.BottomText, barCode.Height, barCode.Width));
            var signature = Assert.IsType<_EvidencePropertySignature>(list[4]);
            // padding 4 is an integer in the JSON but is compared as the double 4.0.
            Assert.Equal((SignatureImageFormat.Png, true, 2.5, 4.0, FieldRequirement.Required), (signature.ImageFormat, signature.Crop, signature.StrokeWidth, signature.Padding, signature.NameRequirement));
            var html = Assert.IsType<_EvidencePropertyHtmlStaticDocSignature>(list[5]);
            // iosBodyStyle maps to IOSBodyStyle, and androidInitialScale 90 is read as a long.
            Assert.Equal(("i", FieldRequirement.Optional, 3L, 90L, "<p>yes</p>"), (html.IOSBodyStyle, html.NameRequirement, html.MinimumNameLength, html.AndroidInitialScale, html.IOSAcceptanceHtml));
        }

        // In an evidence set each entry wraps a nested evidenceProperty without __typename; the
        // types checked below show that propertyType picks the class there too, in the JSON order.
        var set = Reply.Read<EvidenceSetResult>("""
            {"evidenceSet": {"id": "es1", "name": "KYC", "properties": [
              {"evidencePropertyId": "ep5", "evidenceProperty": {"id": "ep5", "key": "sig", "propertyType": "SIGNATURE"}, "label": "Sign", "labelVisible": true, "required": false},
              {"evidencePropertyId": "ep1", "evidenceProperty": {"id": "ep1", "key": "name", "propertyType": "TEXT"}, "label": "Name"}]}}
            """).EvidenceSet;
        Assert.Equal(new[] { typeof(_EvidencePropertySignature), typeof(_EvidencePropertyText) }, set.Properties.Select(p => p.EvidenceProperty.GetType()));
        // ToGraphQLInputs keeps the entry order and carries the evidence property id and the
        // explicit false for Required.
        Assert.Equal(("ep5", false), (set.ToGraphQLInputs().Properties[0].EvidencePropertyId, set.ToGraphQLInputs().Properties[0].Required));

        var barCodeInputs = ((_EvidencePropertyBarCode)Reply.Read<List<_EvidenceProperty>>(EvidenceProperties)[3]).ToGraphQLInputs();
        // The bar code inputs keep the property type, the reader and all three formats.
        Assert.Equal((EvidencePropertyType.BarCode, BarcodeReader.Camera, 3), (barCodeInputs.PropertyType, barCodeInputs.Reader, barCodeInputs.Formats.Count));
    }

    /// <summary>
    /// Every base class and interface gets one bad input. A missing discriminator appears as an
    /// empty string in the message, and for a credential interface without __typename the message
    /// also says so. The relationship family's discriminator is the field named type.
    /// </summary>
    [Theory]
    [InlineData(typeof(_Credential), """{"__typename": "PassportCredential", "credentialType": "EMAIL"}""", "__typename \"PassportCredential\" is not valid")]
    [InlineData(typeof(_ICredential), """{"credentialType": "PASSPORT"}""", "credentialType \"PASSPORT\" is not valid and __typename was not specified")]
    [InlineData(typeof(_Claim), """{"id": "c"}""", "claimType \"\" is not valid")]
    [InlineData(typeof(_IClaim), """{"__typename": "FaxClaim"}""", "__typename \"FaxClaim\" is not valid")]
    [InlineData(typeof(_TaxId), """{"personType": "ROBOT"}""", "personType \"ROBOT\" is not valid")]
    [InlineData(typeof(_ITaxId), """{"__typename": "TaxNumber"}""", "__typename \"TaxNumber\" is not valid")]
    [InlineData(typeof(_ServiceProvider), """{"providerType": "AUDITOR"}""", "providerType \"AUDITOR\" is not valid")]
    [InlineData(typeof(_IServiceProvider), """{"__typename": "Auditor"}""", "__typename \"Auditor\" is not valid")]
    [InlineData(typeof(_DS_Entity), """{"entityType": "ROBOT"}""", "entityType \"ROBOT\" is not valid")]
    [InlineData(typeof(_IDS_Entity), """{"__typename": "DS_Robot"}""", "__typename \"DS_Robot\" is not valid")]
    [InlineData(typeof(_DS_EntityRelationship), """{"key": "x"}""", "type \"\" is not valid")]
    [InlineData(typeof(_IDS_EntityRelationship), """{"type": "PARTNER"}""", "type \"PARTNER\" is not valid")]
    [InlineData(typeof(_EvidenceProperty), """{"propertyType": "VIDEO"}""", "propertyType \"VIDEO\" is not valid")]
    [InlineData(typeof(_IEvidenceProperty), """{"__typename": "EvidencePropertyVideo"}""", "__typename \"EvidencePropertyVideo\" is not valid")]
    public void AnUnknownSubclassThrows(Type type, string json, string message)
    {
        // The target is known only as a Type, so the non-generic DeserializeObject is called with
        // the same settings Reply uses.
        var error = Assert.Throws<ArgumentException>(() => Newtonsoft.Json.JsonConvert.DeserializeObject(json, type, Reply.Settings));
        Assert.Contains(message, error.Message);
    }

    [Fact]
    public void ANullSlotOfEachFamilyReadsAsNull()
    {
        // The participant is an explicit null here and must stay null rather than reach a
        // participant converter and throw.
        var user = Assert.IsType<_User>(Assert.Single(Reply.Read<PartyConnectionResult>("""
            {"partyConnection": {"edges": [{"cursor": "c1", "node": {"__typename": "User", "id": "p1", "partyType": "USER", "key": "bob", "participantId": null, "participant": null}}],
              "pageInfo": {"hasNextPage": false, "hasPreviousPage": false}}}
            """).Connection.Edges).Node);
        Assert.Equal(("bob", null), (user.Key, user.Participant));

        // Each family's class converter and I... converter, a null beside an item; IPartyConverter is handed in on its own.
        var partyConverterSettings = new Newtonsoft.Json.JsonSerializerSettings { Converters = { Reply.Settings.Converters[0], new IPartyConverter() } };
        // Each tuple holds the target type, one item's JSON, the class expected for it and the
        // settings to use. The items mix __typename-only and discriminator-only cases, and
        // resources are chosen by resourceType.
        foreach (var (type, item, read, settings) in new (Type, string, Type, Newtonsoft.Json.JsonSerializerSettings)[]
        {
            (typeof(_Party), """{"id": "x", "partyType": "USER"}""", typeof(_User), Reply.Settings), (typeof(_IParty), """{"id": "x", "__typename": "Citizen"}""", typeof(_Citizen), Reply.Settings),
            (typeof(_IParty), """{"id": "x", "partyType": "LP_ENTITY_USER"}""", typeof(_LPEntityUser), partyConverterSettings),
            (typeof(_Credential), """{"id": "x", "credentialType": "EMAIL"}""", typeof(_EmailCredential), Reply.Settings), (typeof(_ICredential), """{"id": "x", "credentialType": "LEGAL_NAME"}""", typeof(_LegalNameCredential), Reply.Settings),
            (typeof(_Claim), """{"id": "x", "claimType": "PHONE"}""", typeof(_PhoneClaim), Reply.Settings), (typeof(_IClaim), """{"id": "x", "__typename": "EmailClaim"}""", typeof(_EmailClaim), Reply.Settings),
            (typeof(_TaxId), """{"id": "x", "personType": "LEGAL_PERSON"}""", typeof(_LPEntityTaxId), Reply.Settings), (typeof(_ITaxId), """{"id": "x", "__typename": "CitizenTaxId"}""", typeof(_CitizenTaxId), Reply.Settings),
            (typeof(_ServiceProvider), """{"id": "x", "providerType": "NOTARY"}""", typeof(_Notary), Reply.Settings), (typeof(_IServiceProvider), """{"id": "x", "providerType": "TITLE"}""", typeof(_TitleAssetCustodian), Reply.Settings),
            (typeof(_DS_Entity), """{"id": "x", "entityType": "PERSON"}""", typeof(_DS_Member), Reply.Settings), (typeof(_IDS_Entity), """{"id": "x", "entityType": "ORGANIZATION"}""", typeof(_DS_Organization), Reply.Settings),
            (typeof(_DS_EntityRelationship), """{"id": "x", "type": "EMPLOYEE"}""", typeof(_DS_EmployeeRelationship), Reply.Settings), (typeof(_IDS_EntityRelationship), """{"id": "x", "type": "SUPPLIER"}""", typeof(_DS_SupplierRelationship), Reply.Settings),
            (typeof(_EvidenceProperty), """{"id": "x", "propertyType": "PHOTO"}""", typeof(_EvidencePropertyPhoto), Reply.Settings), (typeof(_IEvidenceProperty), """{"id": "x", "propertyType": "TEXT"}""", typeof(_EvidencePropertyText), Reply.Settings),
            (typeof(_Resource), """{"id": "x", "resourceType": "API"}""", typeof(_ApiResource), Reply.Settings), (typeof(_IResource), """{"id": "x", "resourceType": "IDENTITY"}""", typeof(_IdentityResource), Reply.Settings),
        })
        {
            // The list type is built at run time with MakeGenericType, and the item follows a
            // leading null so the null slot and the real object pass through the same converter.
            var list = (System.Collections.IList)Newtonsoft.Json.JsonConvert.DeserializeObject($"[null, {item}]", typeof(List<>).MakeGenericType(type), settings);
            Assert.Null(list[0]);
            // The cast to GraphQLEntityBase throws unless the read class derives from it, and the
            // Id check shows that fields other than the discriminator are still read.
            Assert.Equal((read, "x"), (list[1].GetType(), ((CALDATO.Core.Standard.GraphQLEntityBase)list[1]).Id));
        }
    }
}
