/*
 * Checks that GraphQL reply JSON for each module's client types parses into the generated result
 * classes and converts back into input objects. Each test parses a fixture with Reply.ReadWhole or
 * Reply.Read and asserts a sample of scalars, enums, polymorphic references and list items. It
 * then calls ToGraphQLInputs on the parsed object and checks that the same values arrive on the
 * input side. Most fixtures tag each value with its position in the document, so a field read into
 * the wrong property surfaces as a value from another position. The tests share no state, and the
 * last one builds empty objects directly to fix which conversions yield null members and which
 * throw.
 */
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;
using CALDATO.Protocols.GraphQL.Client.Types.MiteTo;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.Scripting;
using CALDATO.Protocols.GraphQL.Client.Types.SessionManagement;
using CALDATO.Protocols.GraphQL.Client.Types.UserProfile;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
using CALDATO.Protocols.GraphQL.Client.Types.WebPurchase;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

/// <summary>
/// Each module's replies, written for its GraphQLFields selections, are read whole and give their
/// inputs: Journal to ZalveBex.
/// </summary>
public class ModuleRepliesSecondHalfTests
{
    /// <summary>
    /// Account reply with a nested balance, posted transactions, pending debits and credits, and
    /// open transactions. The top-level id and accountId both hold "id1", matching how every
    /// fixture here repeats the id under its typed name. Each scalar carries its position number,
    /// so 35.5 can only be the txnAmt of the first transaction's first entry. Enum fields use
    /// upper-snake names such as FINANCING and EXPENSE, which the test expects to land on the
    /// matching C# enum members.
    /// </summary>
    private const string Account = """
        {"account":{"id":"id1","accountId":"id1","accountingEntityId":"accountingEntityId2","accountingEntity":{"id":"id3","key":"key4"},"accountDefId":"accountDefId5","accountDef":{"id":"id6","code":"code7"},"code":"code8","name":"name9","parentCode":"parentCode10","description":"description11","isTitle":true,"cashFlowCategory":"FINANCING","accountType":"EXPENSE","naturalBalance":"CREDIT","createDate":"2024-05-17T10:16:00Z","reportingLevel":17,"balance":{"ecoAmt":{"value":18.5,"currency":"currency19"},"entAmt":{"value":20.5,"currency":"currency21"},"rptAmt":{"value":22.5,"currency":"currency23"}},"transactions":[{"postingId":"postingId24","posting":{"id":"id25"},"status":"FAILED","entries":[{"eSeq":27,"entryType":"CREDIT","amounts":{"ecoAmt":{"value":29.5,"currency":"currency30"},"entAmt":{"value":31.5,"currency":"currency32"},"rptAmt":{"value":33.5,"currency":"currency34"},"txnAmt":{"value":35.5,"currency":"currency36"}},"description":"description37"}],"effectiveDate":"2024-03-11T10:38:00Z","initiationTimestamp":"2024-04-12T10:39:00Z","completionTimestamp":"2024-05-13T10:40:00Z"}],"pendingDebits":{"ecoAmt":{"value":41.5,"currency":"currency42"},"entAmt":{"value":43.5,"currency":"currency44"},"rptAmt":{"value":45.5,"currency":"currency46"}},"pendingCredits":{"ecoAmt":{"value":47.5,"currency":"currency48"},"entAmt":{"value":49.5,"currency":"currency50"},"rptAmt":{"value":51.5,"currency":"currency52"}},"openTransactions":[{"postingId":"postingId53","posting":{"id":"id54"},"status":"FAILED","entries":[{"eSeq":56,"entryType":"CREDIT","amounts":{"ecoAmt":{"value":58.5,"currency":"currency59"},"entAmt":{"value":60.5,"currency":"currency61"},"rptAmt":{"value":62.5,"currency":"currency63"},"txnAmt":{"value":64.5,"currency":"currency65"}},"description":"description66"}],"effectiveDate":"2024-08-12T10:07:00Z","initiationTimestamp":"2024-09-13T10:08:00Z","completionTimestamp":"2024-10-14T10:09:00Z"}]}}
        """;
    /// <summary>
    /// Account definition reply in which parent and root are separate nested references; root.code
    /// is "code13", which the test reads back through definition.Root.Code.
    /// </summary>
    private const string AccountDef = """
        {"accountDef":{"id":"id1","accountDefId":"id1","chartId":"chartId2","chart":{"id":"id3","key":"key4"},"code":"code5","name":"name6","parentCode":"parentCode7","parentId":"parentId8","parent":{"id":"id9","code":"code10"},"rootId":"rootId11","root":{"id":"id12","code":"code13"},"isTitle":true,"cashFlowCategory":"FINANCING","reportingLevel":16,"accountType":"EXPENSE","description":"description18","naturalBalance":"CREDIT"}}
        """;
    /// <summary>
    /// Accounting entity reply whose party carries a __typename of LPEntityMember, so parsing must
    /// choose a concrete class from that tag rather than from the declared property type.
    /// </summary>
    private const string AccountingEntity = """
        {"accountingEntity":{"id":"id1","accountingEntityId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","name":"name6","partyId":"partyId7","party":{"__typename":"LPEntityMember","id":"id8","key":"key9","partyType":"LP_ENTITY_MEMBER"},"legalEntityId":"legalEntityId10","legalEntity":{"id":"id11","key":"key12"},"currency":"currency13","reportingCurrency":"reportingCurrency14","chartId":"chartId15","chart":{"id":"id16","key":"key17"},"parentId":"parentId18","parent":{"id":"id19","key":"key20"},"consolidatedIds":["consolidatedIds21","consolidatedIds22"],"consolidated":[{"id":"id23","key":"key24"}],"createDate":"2024-02-26T10:25:00Z"}}
        """;
    /// <summary>
    /// Smallest Journal fixture: a chart of accounts with only a partition reference, a key and a
    /// description.
    /// </summary>
    private const string ChartOfAccounts = """
        {"chartOfAccounts":{"id":"id1","chartOfAccountsId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","description":"description6"}}
        """;
    /// <summary>
    /// Posting reply that fills all four journal-entry lists (economy, commodity, discrete and
    /// inventory) once each, plus paragraphs, statuses, error text and the several timestamps the
    /// posting carries.
    /// </summary>
    private const string Posting = """
        {"posting":{"id":"id1","postingId":"id1","voucherId":"voucherId2","voucherHash":"voucherHash3","txDate":"2024-05-05T10:04:00Z","txDesc":"txDesc5","explicitEffectiveDate":"2024-07-07T10:06:00Z","paragraphs":[{"tag":"tag7","description":"description8"}],"journalEntries":[{"role":"role9","economyAccountId":"economyAccountId10","economyAccount":{"id":"id11","code":"code12"},"eSeq":13,"pInx":14,"entryType":"CREDIT","amounts":{"ecoAmt":{"value":16.5,"currency":"currency17"},"entAmt":{"value":18.5,"currency":"currency19"},"rptAmt":{"value":20.5,"currency":"currency21"},"txnAmt":{"value":22.5,"currency":"currency23"}},"status":"ERROR","errMsg":"errMsg25","stackTrace":"stackTrace26"}],"commodityAssetJournalEntries":[{"role":"role27","commodityAssetId":"commodityAssetId28","commodityAsset":{"id":"id29","key":"key30"},"eSeq":31,"pInx":32,"adjustment":"DECREASE","count":{"value":34.5,"uom":"uom35"},"status":"ERROR","errMsg":"errMsg37","stackTrace":"stackTrace38"}],"discreteAssetJournalEntries":[{"role":"role39","discreteAssetId":"discreteAssetId40","discreteAsset":{"id":"id41","instanceKey":"instanceKey42"},"eSeq":43,"pInx":44,"adjustment":"DECREASE","share":46.5,"status":"ERROR","errMsg":"errMsg48","stackTrace":"stackTrace49"}],"inventoryJournalEntries":[{"role":"role50","inventoryLedgerId":"inventoryLedgerId51","inventoryLedger":{"id":"id52","key":"key53"},"eSeq":54,"pInx":55,"adjustment":"DECREASE","count":{"value":57.5,"uom":"uom58"},"status":"ERROR","errMsg":"errMsg60","stackTrace":"stackTrace61"}],"initiatedTime":"2024-03-07T10:02:00Z","lastUpdateTime":"2024-04-08T10:03:00Z","status":"TIMED_OUT","invalidAfterTimeout":"2024-06-10T10:05:00Z","errMsg":"errMsg66","stackTrace":"stackTrace67"}}
        """;

    /// <summary>
    /// Covers accounts, account definitions, accounting entities, charts and postings: values are
    /// read from the reply, then read again through the input objects built from it.
    /// </summary>
    [Fact]
    public void JournalAccountsAndPostingsAreReadWhole()
    {
        // ReadWhole returns the wrapper result type, and .Account unwraps the single field named
        // at the top of the JSON.
        var account = Reply.ReadWhole<AccountResult>(Account).Account;
        // Packing the expected values into one tuple compares all four in a single assertion.
        // ReportingLevel is compared as 17L, so the property is a long even though the JSON holds
        // a small integer.
        Assert.Equal((AccountType.Expense, DebitCredit.Credit, CashFlowCategory.Financing, 17L), (account.AccountType, account.NaturalBalance, account.CashFlowCategory, account.ReportingLevel));
        // Assert.Single both confirms that the transactions array has exactly one element and
        // returns it, so the later index-0 reads cannot hit a second item.
        var transaction = Assert.Single(account.Transactions);
        // 35.5 comes from amounts.txnAmt under the transaction entry, and 47.5 from
        // pendingCredits.ecoAmt on the account. Amount groups at different depths are therefore
        // read into the same money shape.
        Assert.Equal((EntryStatus.Failed, DebitCredit.Credit, 35.5m, 47.5m), (transaction.Status, transaction.Entries[0].EntryType, transaction.Entries[0].Amounts.TxnAmt.Value, account.PendingCredits.EcoAmt.Value));
        var accountInputs = account.ToGraphQLInputs();
        // The inputs carry accountDefId ("accountDefId5"), not the nested accountDef.id ("id6"). A
        // conversion that took the id from the reference object would fail here.
        Assert.Equal(("accountDefId5", AccountType.Expense, DebitCredit.Credit), (accountInputs.AccountDefId, accountInputs.AccountType, accountInputs.NaturalBalance));
        // Same rule for transactions: PostingId is "postingId24" from the flat field, not "id25"
        // from the nested posting reference.
        Assert.Equal("postingId24", transaction.ToGraphQLInputs().PostingId);

        // 16L comes back through the inputs, so ReportingLevel survives the round trip as a long.
        var definition = Reply.ReadWhole<AccountDefResult>(AccountDef).AccountDef;
        Assert.Equal(("code13", 16L), (definition.Root.Code, definition.ToGraphQLInputs().ReportingLevel));
        var entity = Reply.ReadWhole<AccountingEntityResult>(AccountingEntity).AccountingEntity;
        // Assert.IsType requires the exact runtime type _LPEntityMember, which is chosen from the
        // __typename tag in the fixture. A base or sibling party type would fail before Key is
        // read.
        Assert.Equal("key9", Assert.IsType<_LPEntityMember>(entity.Party).Key);
        // Index 1 returns "consolidatedIds22", the second string in the array, so the string list
        // keeps its order when copied into the inputs.
        Assert.Equal(("reportingCurrency14", "consolidatedIds22"), (entity.ToGraphQLInputs().ReportingCurrency, entity.ToGraphQLInputs().ConsolidatedIds[1]));
        var chart = Reply.ReadWhole<ChartOfAccountsResult>(ChartOfAccounts).ChartOfAccounts;
        // A chart's description passes unchanged from reply to inputs.
        Assert.Equal("description6", chart.ToGraphQLInputs().Description);

        // The posting statuses come from two different enums: the posting's own TIMED_OUT and the
        // economy entry's ERROR.
        var posting = Reply.ReadWhole<PostingResult>(Posting).Posting;
        // TIMED_OUT maps to PostingEvents.TimedOut, and the entry's ERROR maps to
        // ParticipantStatus.Error. errMsg25 confirms that the entry's message, not the posting's
        // errMsg66, is read at entry level.
        Assert.Equal((PostingEvents.TimedOut, ParticipantStatus.Error, "errMsg25"), (posting.Status, posting.JournalEntries[0].Status, posting.JournalEntries[0].ErrMsg));
        // One assertion samples the other three entry lists: the commodity adjustment, the
        // discrete share (46.5) and the inventory ledger reference key (key53).
        Assert.Equal((IncDec.Decrease, 46.5m, "key53"), (posting.CommodityAssetJournalEntries[0].Adjustment, posting.DiscreteAssetJournalEntries[0].Share, posting.InventoryJournalEntries[0].InventoryLedger.Key));
        // PostingDate equals the explicitEffectiveDate in the fixture, not txDate, so the derived
        // date prefers the explicit value when one is present. DateTime equality compares ticks
        // and ignores Kind, so the unspecified-kind expected value matches the UTC result of
        // ToUniversalTime.
        Assert.Equal(new DateTime(2024, 7, 7, 10, 6, 0), posting.PostingDate.ToUniversalTime());
        // The posting's inputs nest input versions of each entry list, built from the parsed
        // entries.
        var postingInputs = posting.ToGraphQLInputs();
        // PInx 14 is compared as a long, and txnAmt 22.5 sits inside the converted amounts group.
        // Both show that nested entry objects are converted field by field.
        Assert.Equal(("voucherId2", 14L, 22.5m), (postingInputs.VoucherId, postingInputs.JournalEntries[0].PInx, postingInputs.JournalEntries[0].Amounts.TxnAmt.Value));
        // Commodity and inventory entries keep their flat ids (commodityAssetId28,
        // inventoryLedgerId51) and their count quantity; the nested references are dropped.
        Assert.Equal(("commodityAssetId28", 34.5m, "inventoryLedgerId51"), (postingInputs.CommodityAssetJournalEntries[0].CommodityAssetId, postingInputs.CommodityAssetJournalEntries[0].Count.Value, postingInputs.InventoryJournalEntries[0].InventoryLedgerId));
    }

    /// <summary>
    /// Asset definition reply in which assetNature is DISCRETE and the unit field is the lower-case
    /// key uom, which maps to the UOM property.
    /// </summary>
    private const string AssetDef = """
        {"assetDef":{"id":"id1","assetDefId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"assetNature":"DISCRETE","key":"key6","name":"name7","externalKey":"externalKey8","accountCode":"accountCode9","class":"class10","type":"type11","description":"description12","parentKey":"parentKey13","parentId":"parentId14","parent":{"id":"id15","key":"key16"},"uom":"uom17"}}
        """;
    /// <summary>
    /// Commodity asset reply with quantity-shaped balance and pending amounts: each is a value with
    /// a uom, not a currency amount.
    /// </summary>
    private const string CommodityAsset = """
        {"commodityAsset":{"id":"id1","commodityAssetId":"id1","accountingEntityId":"accountingEntityId2","accountingEntity":{"id":"id3","key":"key4"},"assetDefId":"assetDefId5","assetDef":{"id":"id6","key":"key7"},"accountId":"accountId8","account":{"id":"id9","code":"code10"},"key":"key11","createDate":"2024-01-13T10:12:00Z","balance":{"value":13.5,"uom":"uom14"},"transactions":[{"postingId":"postingId15","posting":{"id":"id16"},"status":"FAILED","entries":[{"eSeq":18,"adjustment":"DECREASE","count":{"value":20.5,"uom":"uom21"},"description":"description22"}],"effectiveDate":"2024-12-24T10:23:00Z","initiationTimestamp":"2024-01-25T10:24:00Z","completionTimestamp":"2024-02-26T10:25:00Z"}],"pendingIncreases":{"value":26.5,"uom":"uom27"},"pendingDecreases":{"value":28.5,"uom":"uom29"},"openTransactions":[{"postingId":"postingId30","posting":{"id":"id31"},"status":"FAILED","entries":[{"eSeq":33,"adjustment":"DECREASE","count":{"value":35.5,"uom":"uom36"},"description":"description37"}],"effectiveDate":"2024-03-11T10:38:00Z","initiationTimestamp":"2024-04-12T10:39:00Z","completionTimestamp":"2024-05-13T10:40:00Z"}]}}
        """;
    /// <summary>
    /// Discrete asset reply in which shareBalance, the pending values and each entry share are
    /// plain numbers, unlike the quantity objects used for commodities and inventory.
    /// </summary>
    private const string DiscreteAsset = """
        {"discreteAsset":{"id":"id1","discreteAssetId":"id1","accountingEntityId":"accountingEntityId2","accountingEntity":{"id":"id3","key":"key4"},"assetDefId":"assetDefId5","assetDef":{"id":"id6","key":"key7"},"accountId":"accountId8","account":{"id":"id9","code":"code10"},"key":"key11","instanceKey":"instanceKey12","createDate":"2024-02-14T10:13:00Z","shareBalance":14.5,"transactions":[{"postingId":"postingId15","posting":{"id":"id16"},"status":"FAILED","entries":[{"eSeq":18,"adjustment":"DECREASE","share":20.5,"description":"description21"}],"effectiveDate":"2024-11-23T10:22:00Z","initiationTimestamp":"2024-12-24T10:23:00Z","completionTimestamp":"2024-01-25T10:24:00Z"}],"pendingIncreases":25.5,"pendingDecreases":26.5,"openTransactions":[{"postingId":"postingId27","posting":{"id":"id28"},"status":"FAILED","entries":[{"eSeq":30,"adjustment":"DECREASE","share":32.5,"description":"description33"}],"effectiveDate":"2024-11-07T10:34:00Z","initiationTimestamp":"2024-12-08T10:35:00Z","completionTimestamp":"2024-01-09T10:36:00Z"}]}}
        """;
    /// <summary>
    /// Inventory definition with a unit of measure, read back through the inputs as UOM.
    /// </summary>
    private const string InventoryDef = """
        {"inventoryDef":{"id":"id1","inventoryDefId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","name":"name6","description":"description7","uom":"uom8"}}
        """;
    /// <summary>
    /// Inventory ledger reply shaped like the commodity fixture: quantity balance, pending
    /// increases and decreases, and both transaction lists.
    /// </summary>
    private const string InventoryLedger = """
        {"inventoryLedger":{"id":"id1","inventoryLedgerId":"id1","accountingEntityId":"accountingEntityId2","accountingEntity":{"id":"id3","key":"key4"},"inventoryDefId":"inventoryDefId5","inventoryDef":{"id":"id6","key":"key7"},"key":"key8","createDate":"2024-10-10T10:09:00Z","balance":{"value":10.5,"uom":"uom11"},"transactions":[{"postingId":"postingId12","posting":{"id":"id13"},"status":"FAILED","entries":[{"eSeq":15,"adjustment":"DECREASE","count":{"value":17.5,"uom":"uom18"},"description":"description19"}],"effectiveDate":"2024-09-21T10:20:00Z","initiationTimestamp":"2024-10-22T10:21:00Z","completionTimestamp":"2024-11-23T10:22:00Z"}],"pendingIncreases":{"value":23.5,"uom":"uom24"},"pendingDecreases":{"value":25.5,"uom":"uom26"},"openTransactions":[{"postingId":"postingId27","posting":{"id":"id28"},"status":"FAILED","entries":[{"eSeq":30,"adjustment":"DECREASE","count":{"value":32.5,"uom":"uom33"},"description":"description34"}],"effectiveDate":"2024-12-08T10:35:00Z","initiationTimestamp":"2024-01-09T10:36:00Z","completionTimestamp":"2024-02-10T10:37:00Z"}]}}
        """;
    /// <summary>
    /// Economy transaction log whose transactions wrap an entry object with from and to references,
    /// a money value, crop percentages and credits.
    /// </summary>
    private const string EconomyTransactionLog = """
        {"economyTransactionLog":{"id":"id1","economyTransactionLogId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"transactions":[{"entry":{"fromId":"fromId5","from":{"id":"id6","key":"key7"},"toId":"toId8","to":{"id":"id9","key":"key10"},"purpose":"purpose11","value":{"value":12.5,"currency":"currency13"},"txDesc":"txDesc14","sourceCropPcnt":15.5,"receiverCropPcnt":16.5,"credits":17.5},"effectiveDate":"2024-07-19T10:18:00Z","initiationTimestamp":"2024-08-20T10:19:00Z","completionTimestamp":"2024-09-21T10:20:00Z","status":"FAILED","voucherId":"voucherId22","postingId":"postingId23","posting":{"id":"id24"}}],"openTransactions":[{"entry":{"fromId":"fromId25","from":{"id":"id26","key":"key27"},"toId":"toId28","to":{"id":"id29","key":"key30"},"purpose":"purpose31","value":{"value":32.5,"currency":"currency33"},"txDesc":"txDesc34","sourceCropPcnt":35.5,"receiverCropPcnt":36.5,"credits":37.5},"effectiveDate":"2024-03-11T10:38:00Z","initiationTimestamp":"2024-04-12T10:39:00Z","completionTimestamp":"2024-05-13T10:40:00Z","status":"FAILED","voucherId":"voucherId42","postingId":"postingId43","posting":{"id":"id44"}}]}}
        """;
    /// <summary>
    /// Flat account balance row: balance is a bare number with a separate currency string, unlike
    /// the amount groups in the account fixture.
    /// </summary>
    private const string AccountBalance = """
        {"accountBalance":{"accountId":"accountId1","code":"code2","name":"name3","description":"description4","accountType":"EXPENSE","naturalBalance":"CREDIT","cashFlowCategory":"FINANCING","isTitle":true,"balance":9.5,"currency":"currency10","parentCode":"parentCode11","reportingLevel":12}}
        """;
    /// <summary>
    /// Period snapshot of a single account with start and end balances and pending totals, plus a
    /// reportingLevel of 18.
    /// </summary>
    private const string AccountPeriodSnapshot = """
        {"accountPeriodSnapshot":{"code":"code1","name":"name2","acctId":"acctId3","description":"description4","accountType":"EXPENSE","cashFlowCategory":"FINANCING","naturalBalance":"CREDIT","isTitle":true,"currency":"currency9","changeAmount":10.5,"periodStartBalance":11.5,"periodStartPendingDebits":12.5,"periodStartPendingCredits":13.5,"periodEndBalance":14.5,"periodEndPendingDebits":15.5,"periodEndPendingCredits":16.5,"parentCode":"parentCode17","reportingLevel":18}}
        """;
    /// <summary>
    /// Point-in-time balance snapshot holding both the requested and the actual as-of times.
    /// </summary>
    private const string AccountBalanceSnapshot = """
        {"accountBalanceSnapshot":{"requestedAsOf":"2024-02-02T10:01:00Z","name":"name2","description":"description3","actualAsOf":"2024-05-05T10:04:00Z","balance":5.5,"pendingDebits":6.5,"pendingCredits":7.5}}
        """;
    /// <summary>
    /// Snapshot for an accounting entity that nests a list of account period rows shaped like the
    /// single-row fixture above.
    /// </summary>
    private const string AccountingEntityAccountsPeriodSnapshot = """
        {"accountingEntityAccountsPeriodSnapshot":{"partitionKey":"partitionKey1","accountingEntityKey":"accountingEntityKey2","accountingEntityName":"accountingEntityName3","accountingEntityId":"accountingEntityId4","periodStartDate":"2024-06-06T10:05:00Z","periodEndBeforeDate":"2024-07-07T10:06:00Z","accounts":[{"code":"code7","name":"name8","acctId":"acctId9","description":"description10","accountType":"EXPENSE","cashFlowCategory":"FINANCING","naturalBalance":"CREDIT","isTitle":true,"currency":"currency15","changeAmount":16.5,"periodStartBalance":17.5,"periodStartPendingDebits":18.5,"periodStartPendingCredits":19.5,"periodEndBalance":20.5,"periodEndPendingDebits":21.5,"periodEndPendingCredits":22.5,"parentCode":"parentCode23","reportingLevel":24}]}}
        """;

    /// <summary>
    /// Covers asset definitions, commodity and discrete assets, inventory, the economy transaction
    /// log, balance rows, snapshots and a ledger slice.
    /// </summary>
    [Fact]
    public void JournalAssetsLedgersBalancesAndSnapshotsAreReadWhole()
    {
        // AssetNature and UOM are both read from the inputs, so the enum and the renamed unit
        // field survive conversion.
        var assetDef = Reply.ReadWhole<AssetDefResult>(AssetDef).AssetDef;
        Assert.Equal((AssetNature.Discrete, "uom17"), (assetDef.ToGraphQLInputs().AssetNature, assetDef.ToGraphQLInputs().UOM));
        // 28.5 is pendingDecreases.value, a quantity object, while uom21 sits inside the first
        // transaction entry's count.
        var commodity = Reply.ReadWhole<CommodityAssetResult>(CommodityAsset).CommodityAsset;
        Assert.Equal((IncDec.Decrease, "uom21", 28.5m), (commodity.Transactions[0].Entries[0].Adjustment, commodity.Transactions[0].Entries[0].Count.UOM, commodity.PendingDecreases.Value));
        // Inputs hold assetDefId5 rather than the nested assetDef.id6, and the asset key key11.
        Assert.Equal(("assetDefId5", "key11"), (commodity.ToGraphQLInputs().AssetDefId, commodity.ToGraphQLInputs().Key));
        var discrete = Reply.ReadWhole<DiscreteAssetResult>(DiscreteAsset).DiscreteAsset;
        // 32.5 is the share of the first open-transaction entry, a plain decimal. ShareBalance
        // 14.5 is checked on the inputs, not the reply.
        Assert.Equal((32.5m, 14.5m), (discrete.OpenTransactions[0].Entries[0].Share, discrete.ToGraphQLInputs().ShareBalance));
        // Parsing and converting are chained in one expression, since only the UOM value is
        // checked.
        Assert.Equal("uom8", Reply.ReadWhole<InventoryDefResult>(InventoryDef).InventoryDef.ToGraphQLInputs().UOM);
        var inventory = Reply.ReadWhole<InventoryLedgerResult>(InventoryLedger).InventoryLedger;
        // The ledger's transaction status FAILED maps to EntryStatus.Failed, the same enum the
        // account transactions use.
        Assert.Equal((EntryStatus.Failed, 17.5m), (inventory.Transactions[0].Status, inventory.Transactions[0].Entries[0].Count.Value));
        // Balance on the inputs is still a quantity object, so the test reads .Value (10.5) from
        // it.
        Assert.Equal(("inventoryDefId5", 10.5m), (inventory.ToGraphQLInputs().InventoryDefId, inventory.ToGraphQLInputs().Balance.Value));
        var log = Reply.ReadWhole<EconomyTransactionLogResult>(EconomyTransactionLog).EconomyTransactionLog;
        // Entry.Value is a money object and its own Value is 12.5, hence the doubled name. key10
        // confirms that the to reference, not from, is read.
        Assert.Equal((EconomyTransactionStatus.Failed, "key10", 12.5m), (log.Transactions[0].Status, log.Transactions[0].Entry.To.Key, log.Transactions[0].Entry.Value.Value));
        // Open transactions convert independently of posted ones: toId28 and credits 37.5 come
        // from the second array.
        Assert.Equal(("toId28", 37.5m), (log.OpenTransactions[0].ToGraphQLInputs().Entry.ToId, log.OpenTransactions[0].ToGraphQLInputs().Entry.Credits));

        // The balance row is held as IReportingLevel, so _AccountBalance must implement that
        // interface for this assignment to compile.
        IReportingLevel balance = Reply.ReadWhole<AccountBalanceResult>(AccountBalance).AccountBalance;
        // The cast back to _AccountBalance reaches Balance, which the interface does not expose.
        // 12L comes through the interface member.
        Assert.Equal((12L, 9.5m), (balance.ReportingLevel, ((_AccountBalance)balance).Balance));
        // Period snapshots share the same IReportingLevel interface, so code can read
        // ReportingLevel from either row type without knowing which one it has.
        IReportingLevel snapshot = Reply.ReadWhole<AccountPeriodSnapshotResult>(AccountPeriodSnapshot).AccountPeriodSnapshot;
        Assert.Equal((18L, 10.5m), (snapshot.ReportingLevel, ((_AccountPeriodSnapshot)snapshot).ChangeAmount));
        // PendingCredits is read straight from the JSON number 7.5 as a decimal.
        Assert.Equal(7.5m, Reply.ReadWhole<AccountBalanceSnapshotResult>(AccountBalanceSnapshot).AccountBalanceSnapshot.PendingCredits);
        // Rows nested in the entity snapshot parse like the standalone row type: AccountType and
        // PeriodEndPendingCredits are read from the first element.
        var periods = Reply.ReadWhole<AccountingEntityAccountsPeriodSnapshotResult>(AccountingEntityAccountsPeriodSnapshot).AccountingEntityAccountsPeriodSnapshot;
        Assert.Equal((AccountType.Expense, 22.5m), (periods.Accounts[0].AccountType, periods.Accounts[0].PeriodEndPendingCredits));

        // Inline slice of a ledger: a prior state, one item with its running balance, paging info,
        // and a final account reference. Amounts here omit most currency groups, yet ReadWhole
        // still accepts the JSON.
        var slice = Reply.ReadWhole<AccountLedgerSliceResult>("""
            {"accountLedgerSlice": {"prior": {"balance": {"ecoAmt": {"value": 100, "currency": "SWC"}}, "pendingDebits": {"ecoAmt": {"value": 0, "currency": "SWC"}}, "openTransactions": []},
              "items": [{"postingId": "po1", "status": "COMPLETED", "entries": [{"eSeq": 1, "entryType": "DEBIT", "amounts": {"ecoAmt": {"value": 5, "currency": "SWC"}}}],
                         "effectiveDate": "2024-01-02T00:00:00Z", "balance": {"ecoAmt": {"value": 95, "currency": "SWC"}}, "controls": "1+2-"}],
              "pageInfo": {"hasNextPage": true, "hasPreviousPage": false, "startCursor": "p1", "endCursor": "p1"}, "final": {"id": "ac1", "code": "1000"}}}
            """).AccountLedgerSlice;
        // Both balances are read as given, 100 in prior and 95 on the item; the test does not
        // derive 95 from the debit of 5. HasNextPage and EndCursor come from pageInfo.
        Assert.Equal((100m, 95m, "1000", true, "p1"), (slice.Prior.Balance.EcoAmt.Value, slice.Items[0].Balance.EcoAmt.Value, slice.Final.Code, slice.PageInfo.HasNextPage, slice.PageInfo.EndCursor));
        // The item's controls string is parsed into ControlsObj, and the test fixes the third
        // parsed element's state as Bad for this input.
        Assert.Equal(Control.GoodBadUnknown.Bad, slice.Items[0].ControlsObj[2].State);
    }

    /// <summary>
    /// Key-value record with both a scalar value and a dictionary list of key/value pairs.
    /// </summary>
    private const string KeyValue = """
        {"keyValue":{"id":"id1","keyValueId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"type":"type5","key":"key6","value":"value7","state":"state8","dictionary":[{"key":"key9","value":"value10"}],"tag":"tag11"}}
        """;

    /// <summary>
    /// Checks key-value records: the partition reference, the dictionary entries and their
    /// conversion to inputs.
    /// </summary>
    [Fact]
    public void KeyValueStoreRepliesAreReadWhole()
    {
        // The nested partition reference and the dictionary list are both read from one reply.
        var keyValue = Reply.ReadWhole<KeyValueResult>(KeyValue).KeyValue;
        // value10 is the value of the first dictionary pair, not the record's top-level value7.
        Assert.Equal(("key4", "value10"), (keyValue.Partition.Key, keyValue.Dictionary[0].Value));
        var inputs = keyValue.ToGraphQLInputs();
        // The inputs keep partitionId2 from the flat field, the dictionary key key9 and the tag.
        Assert.Equal(("partitionId2", "key9", "tag11"), (inputs.PartitionId, inputs.Dictionary[0].Key, inputs.Tag));
    }

    /// <summary>
    /// Dispatch reply with three document references, two organization references identified by
    /// GLN, and bale groups carrying counts and masses with totals.
    /// </summary>
    private const string Dispatch = """
        {"dispatch":{"id":"id1","dispatchId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"documentsId":"documentsId5","documents":{"id":"id6"},"qualityDocId":"qualityDocId7","qualityDoc":{"id":"id8","hash":"hash9"},"dispatchDocId":"dispatchDocId10","dispatchDoc":{"id":"id11","hash":"hash12"},"receiptDocId":"receiptDocId13","receiptDoc":{"id":"id14","hash":"hash15"},"dispatchNumber":16,"dispatchByGinId":"dispatchByGinId17","dispatchByGin":{"id":"id18","gln":"gln19"},"dispatchToId":"dispatchToId20","dispatchTo":{"id":"id21","gln":"gln22"},"dispatchDate":"2024-12-24T10:23:00Z","receivedDate":"2024-01-25T10:24:00Z","baleGroups":[{"usdaGrade":"usdaGrade25","class":"class26","dispatchedCount":27,"receivedCount":28,"dispatchedMass":29.5,"receivedMass":30.5}],"totalDispatchedCount":31,"totalReceivedCount":32,"totalDispatchedMass":33.5,"totalReceivedMass":34.5}}
        """;
    /// <summary>
    /// Farmer reply linking an organization, a legal entity and an accounting entity by both id and
    /// reference.
    /// </summary>
    private const string Farmer = """
        {"farmer":{"id":"id1","farmerId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"id":"id6","gln":"gln7"},"supplierCode":"supplierCode8","farmerOrganizationName":"farmerOrganizationName9","legalEntityId":"legalEntityId10","legalEntity":{"id":"id11","key":"key12"},"accountingEntityId":"accountingEntityId13","accountingEntity":{"id":"id14","key":"key15"}}}
        """;
    /// <summary>
    /// Organization reply identified by GLN, carrying business activity and relationship strings.
    /// </summary>
    private const string Organization = """
        {"organization":{"id":"id1","organizationId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"gln":"gln5","name":"name6","businessActivity":"businessActivity7","businessRelationship":"businessRelationship8","legalEntityId":"legalEntityId9","legalEntity":{"id":"id10","key":"key11"},"accountingEntityId":"accountingEntityId12","accountingEntity":{"id":"id13","key":"key14"}}}
        """;
    /// <summary>
    /// Seed cotton delivery whose supplier reference holds only an id, plus a decimal mass.
    /// </summary>
    private const string SeedCotton = """
        {"seedCotton":{"id":"id1","seedCottonId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"id":"id6","gln":"gln7"},"supplierId":"supplierId8","supplier":{"id":"id9"},"seedCottonUnitId":"seedCottonUnitId10","mass":11.5,"receiveDate":"2024-01-13T10:12:00Z"}}
        """;

    /// <summary>
    /// Checks the dispatch, farmer, organization and seed cotton replies and their inputs.
    /// </summary>
    [Fact]
    public void MiteToRepliesAreReadWhole()
    {
        // DispatchNumber is compared as 16L, and DispatchTo.GLN maps from the lower-case JSON key
        // gln.
        var dispatch = Reply.ReadWhole<DispatchResult>(Dispatch).Dispatch;
        // 30.5 is receivedMass in the first bale group, not the dispatched mass (29.5) next to it.
        Assert.Equal((16L, "gln22", 30.5m), (dispatch.DispatchNumber, dispatch.DispatchTo.GLN, dispatch.BaleGroups[0].ReceivedMass));
        // JSON usdaGrade maps to USDAGrade in the inputs, and ReceiptDocId keeps the flat id
        // rather than receiptDoc.id.
        Assert.Equal(("receiptDocId13", "usdaGrade25"), (dispatch.ToGraphQLInputs().ReceiptDocId, dispatch.ToGraphQLInputs().BaleGroups[0].USDAGrade));
        var farmer = Reply.ReadWhole<FarmerResult>(Farmer).Farmer;
        // The organization reference is read by GLN; SupplierCode passes unchanged into the
        // inputs.
        Assert.Equal(("gln7", "supplierCode8"), (farmer.Organization.GLN, farmer.ToGraphQLInputs().SupplierCode));
        var organization = Reply.ReadWhole<OrganizationResult>(Organization).Organization;
        // key14 is the accounting entity reference, while businessRelationship8 is checked after
        // conversion.
        Assert.Equal(("key14", "businessRelationship8"), (organization.AccountingEntity.Key, organization.ToGraphQLInputs().BusinessRelationship));
        var cotton = Reply.ReadWhole<SeedCottonResult>(SeedCotton).SeedCotton;
        // A reference with only an id still parses, and Mass stays the decimal 11.5 in the inputs.
        Assert.Equal(("id9", 11.5m), (cotton.Supplier.Id, cotton.ToGraphQLInputs().Mass));
    }

    /// <summary>
    /// Legal entity reply with two full address objects, tax, network-operator and jurisdiction
    /// references, a controls string and a type enum.
    /// </summary>
    private const string LegalEntity = """
        {"legalEntity":{"id":"id1","legalEntityId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","type":"ORGANIZATION","name":"name7","address":{"name":"name8","street1":"street19","street2":"street210","street3":"street311","street4":"street412","city":"city13","stateProv":"stateProv14","postalCode":"postalCode15","country":"country16"},"serviceAddress":{"name":"name17","street1":"street118","street2":"street219","street3":"street320","street4":"street421","city":"city22","stateProv":"stateProv23","postalCode":"postalCode24","country":"country25"},"taxId":"taxId26","taxJurisdictionId":"taxJurisdictionId27","taxJurisdiction":{"id":"id28","key":"key29"},"networkOperatorId":"networkOperatorId30","networkOperator":{"id":"id31","key":"key32"},"jurisdictionId":"jurisdictionId33","jurisdiction":{"id":"id34","key":"key35"},"parentId":"parentId36","parent":{"id":"id37","key":"key38"},"documentsId":"documentsId39","documents":{"id":"id40"},"controls":"controls41","createDate":"2024-07-15T10:42:00Z"}}
        """;
    /// <summary>
    /// Jurisdiction reply with a currency and a reference to the legal entity it represents.
    /// </summary>
    private const string LegalJurisdiction = """
        {"legalJurisdiction":{"id":"id1","legalJurisdictionId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","name":"name6","country":"country7","currency":"currency8","representingLegalId":"representingLegalId9","representingLegal":{"id":"id10","key":"key11"}}}
        """;
    /// <summary>
    /// Network operator reply pointing at a jurisdiction and a representing legal entity.
    /// </summary>
    private const string NetworkOperator = """
        {"networkOperator":{"id":"id1","networkOperatorId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","name":"name6","jurisdictionId":"jurisdictionId7","jurisdiction":{"id":"id8","key":"key9"},"representingLegalId":"representingLegalId10","representingLegal":{"id":"id11","key":"key12"}}}
        """;
    /// <summary>
    /// Tax jurisdiction reply with the same reference shape as the network operator.
    /// </summary>
    private const string TaxJurisdiction = """
        {"taxJurisdiction":{"id":"id1","taxJurisdictionId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"key":"key5","name":"name6","jurisdictionId":"jurisdictionId7","jurisdiction":{"id":"id8","key":"key9"},"representingLegalId":"representingLegalId10","representingLegal":{"id":"id11","key":"key12"}}}
        """;

    /// <summary>
    /// Checks the legal entity, jurisdiction, network operator and tax jurisdiction replies and
    /// their inputs.
    /// </summary>
    [Fact]
    public void OrganizationRepliesAreReadWhole()
    {
        // ORGANIZATION maps to LegalEntityType.Organization.
        var legalEntity = Reply.ReadWhole<LegalEntityResult>(LegalEntity).LegalEntity;
        // street412 is the street4 field tagged with position 12, so it confirms the fourth street
        // line, not the first.
        Assert.Equal((LegalEntityType.Organization, "street412", "key29"), (legalEntity.Type, legalEntity.Address.Street4, legalEntity.TaxJurisdiction.Key));
        var inputs = legalEntity.ToGraphQLInputs();
        // ServiceAddress is converted separately from Address: city22 belongs to the second
        // address object, and the controls string passes through.
        Assert.Equal((LegalEntityType.Organization, "city22", "controls41"), (inputs.Type, inputs.ServiceAddress.City, inputs.Controls));
        var jurisdiction = Reply.ReadWhole<LegalJurisdictionResult>(LegalJurisdiction).LegalJurisdiction;
        // RepresentingLegal keeps its key on the reply side, and Currency reaches the inputs.
        Assert.Equal(("key11", "currency8"), (jurisdiction.RepresentingLegal.Key, jurisdiction.ToGraphQLInputs().Currency));
        var networkOperator = Reply.ReadWhole<NetworkOperatorResult>(NetworkOperator).NetworkOperator;
        // The jurisdiction reference is read on the reply side, and JurisdictionId is checked
        // after conversion.
        Assert.Equal(("key9", "jurisdictionId7"), (networkOperator.Jurisdiction.Key, networkOperator.ToGraphQLInputs().JurisdictionId));
        var taxJurisdiction = Reply.ReadWhole<TaxJurisdictionResult>(TaxJurisdiction).TaxJurisdiction;
        // Tax jurisdictions carry representingLegalId10 into the inputs from the flat id field.
        Assert.Equal(("key12", "representingLegalId10"), (taxJurisdiction.RepresentingLegal.Key, taxJurisdiction.ToGraphQLInputs().RepresentingLegalId));
    }

    /// <summary>
    /// Result of an Excel script run: error rows, timings, a paste string and the variables it
    /// produced.
    /// </summary>
    private const string ExcelScriptResult = """
        {"excelScriptResult":{"partitionKey":"partitionKey1","fileName":"fileName2","errors":[{"tab":"tab3","row":4,"errorMsg":"errorMsg5"}],"validationMillis":6,"executionMillis":7,"excelResultsPasteString":"excelResultsPasteString8","variables":[{"varName":"varName9","value":"value10"}]}}
        """;
    /// <summary>
    /// Result of a script run: call counts, per-call results with endpoint, URL and JSON text, and
    /// variables.
    /// </summary>
    private const string ScriptResult = """
        {"scriptResult":{"name":"name1","path":"path2","callCount":3,"failCount":4,"callResults":[{"endpoint":"endpoint5","url":"url6","graphQLCall":"graphQLCall7","jsonResult":"jsonResult8","jsonErrors":"jsonErrors9","executionMillis":10.5}],"variables":[{"varName":"varName11","value":"value12"}],"executionMillis":13.5}}
        """;

    /// <summary>
    /// Checks both script-result replies and their conversion to inputs.
    /// </summary>
    [Fact]
    public void ScriptingRepliesAreReadWhole()
    {
        // Row is read as a long (4L), and the variable value comes from the first variables entry.
        var excel = Reply.ReadWhole<ExcelScriptResultResult>(ExcelScriptResult).ExcelScriptResult;
        Assert.Equal((4L, "value10"), (excel.Errors[0].Row, excel.Variables[0].Value));
        // Error and variable lists each become lists of input objects carrying ErrorMsg and
        // VarName.
        Assert.Equal(("errorMsg5", "varName9"), (excel.ToGraphQLInputs().Errors[0].ErrorMsg, excel.ToGraphQLInputs().Variables[0].VarName));
        var script = Reply.ReadWhole<ScriptResultResult>(ScriptResult).ScriptResult;
        // JSON url maps to URL, and the call's executionMillis is the decimal 10.5, unlike the
        // integer millis on the Excel result.
        Assert.Equal(("url6", 10.5m), (script.CallResults[0].URL, script.CallResults[0].ExecutionMillis));
        // FailCount reaches the inputs as 4L, and each call result's GraphQLCall text is copied.
        Assert.Equal(("graphQLCall7", 4L), (script.ToGraphQLInputs().CallResults[0].GraphQLCall, script.ToGraphQLInputs().FailCount));
    }

    /// <summary>
    /// Session reply with identity and device references, a client id list, acting-as entries with
    /// a tagged party, partition and chart references, attributes, coordinates and login and logout
    /// times.
    /// </summary>
    private const string Session = """
        {"session":{"id":"id1","sessionId":"id1","loginIdentityId":"loginIdentityId2","loginIdentity":{"id":"id3","subjectId":"subjectId4"},"userIdentityId":"userIdentityId5","userIdentity":{"id":"id6","email":"email7"},"deviceId":"deviceId8","device":{"id":"id9","uniqueId":"uniqueId10"},"clientIds":["clientIds11","clientIds12"],"actingAs":[{"economyId":"economyId13","economy":{"id":"id14","key":"key15"},"partyId":"partyId16","party":{"__typename":"LPEntityMember","id":"id17","key":"key18","partyType":"LP_ENTITY_MEMBER"},"auths":["auths19","auths20"],"ecosystemId":"ecosystemId21","ecosystem":{"id":"id22","key":"key23"}}],"partitionId":"partitionId24","partition":{"id":"id25","key":"key26"},"economyChartId":"economyChartId27","economyChart":{"id":"id28","key":"key29"},"accountingEntityId":"accountingEntityId30","accountingEntity":{"id":"id31","key":"key32"},"timezoneOffsetMinutes":33,"attributes":[{"type":"type34","value":"value35"}],"loginDtm":"2024-01-09T10:36:00Z","logoutDtm":"2024-02-10T10:37:00Z","logoutClientId":"logoutClientId38","referenced":true,"latitude":40.5,"longitude":41.5}}
        """;

    /// <summary>
    /// Checks the session reply, its acting-as party and its inputs.
    /// </summary>
    [Fact]
    public void SessionManagementRepliesAreReadWhole()
    {
        // A session nests several references, and the acting-as list is the deepest part.
        var session = Reply.ReadWhole<SessionResult>(Session).Session;
        // Assert.Single fails unless exactly one acting-as entry was read, then returns it.
        var actingAs = Assert.Single(session.ActingAs);
        // The party is an _LPEntityMember chosen from __typename. auths20 shows the auth strings
        // keep their order, and subjectId4 comes from the login identity reference.
        Assert.Equal(("key18", "auths20", "subjectId4"), (Assert.IsType<_LPEntityMember>(actingAs.Party).Key, actingAs.Auths[1], session.LoginIdentity.SubjectId));
        var inputs = session.ToGraphQLInputs();
        // ActingAs converts to inputs holding partyId16, attributes keep their values, and
        // TimezoneOffsetMinutes is a long (33L).
        Assert.Equal(("partyId16", "value35", 33L), (inputs.ActingAs[0].PartyId, inputs.Attributes[0].Value, inputs.TimezoneOffsetMinutes));
    }

    /// <summary>
    /// Device domain reply with a REVOKED status and its reason.
    /// </summary>
    private const string DeviceDomain = """
        {"deviceDomain":{"id":"id1","deviceDomainId":"id1","status":"REVOKED","statusReason":"statusReason3"}}
        """;
    /// <summary>
    /// Login identity reply whose provider claims carry the person's name and email under claim
    /// types, separate from its own claims list.
    /// </summary>
    private const string LoginIdentity = """
        {"loginIdentity":{"id":"id1","loginIdentityId":"id1","subjectId":"subjectId2","userName":"userName3","providerName":"providerName4","providerSubjectId":"providerSubjectId5","isActive":true,"providerClaims":[{"type":"Given_Name","value":"Ann"},{"type":"email","value":"ann@example.org"}],"claims":[{"type":"type9","value":"value10"}],"userIdentityId":"userIdentityId11","userIdentity":{"id":"id12","email":"email13"}}}
        """;
    /// <summary>
    /// User identity reply with name parts, contact fields, a device domain reference and evidence
    /// entries.
    /// </summary>
    private const string UserIdentity = """
        {"userIdentity":{"id":"id1","userIdentityId":"id1","givenName":"givenName2","surName":"surName3","middleName":"middleName4","preferredName":"preferredName5","email":"email6","smsPhoneNumber":"smsPhoneNumber7","deviceDomainId":"deviceDomainId8","deviceDomain":{"id":"id9"},"evidences":[{"type":"DOCUMENT","subType":"subType11","deviceEvidenceId":"deviceEvidenceId12","cachedValue":"cachedValue13","captureTime":"2024-03-15T10:14:00Z"}]}}
        """;

    /// <summary>
    /// Checks device domains, login identities and user identities, including the properties
    /// derived from provider claims.
    /// </summary>
    [Fact]
    public void UserProfileRepliesAreReadWhole()
    {
        // REVOKED maps to DeviceDomainAuthStatus.Revoked on the inputs.
        var domain = Reply.ReadWhole<DeviceDomainResult>(DeviceDomain).DeviceDomain;
        Assert.Equal((DeviceDomainAuthStatus.Revoked, "statusReason3"), (domain.ToGraphQLInputs().Status, domain.ToGraphQLInputs().StatusReason));
        var login = Reply.ReadWhole<LoginIdentityResult>(LoginIdentity).LoginIdentity;
        // GivenName and EMail are taken from the provider claims list, and the claim type spelled
        // Given_Name still matches. FamilyName is null because no claim supplies it. The nested
        // user identity email stays separate.
        Assert.Equal(("Ann", null, "ann@example.org", "email13"), (login.GivenName, login.FamilyName, login.EMail, login.UserIdentity.Email));
        // Inputs keep ProviderSubjectId and take Claims from the claims list (value10), not from
        // the provider claims.
        Assert.Equal(("providerSubjectId5", "value10"), (login.ToGraphQLInputs().ProviderSubjectId, login.ToGraphQLInputs().Claims[0].Value));
        var user = Reply.ReadWhole<UserIdentityResult>(UserIdentity).UserIdentity;
        // DOCUMENT maps to UserEvidenceType.Document for evidence entries.
        Assert.Equal((UserEvidenceType.Document, "cachedValue13"), (user.Evidences[0].Type, user.Evidences[0].CachedValue));
        // The evidence list converts with its type enum intact, alongside the surname.
        Assert.Equal(("surName3", UserEvidenceType.Document), (user.ToGraphQLInputs().SurName, user.ToGraphQLInputs().Evidences[0].Type));
    }

    /// <summary>
    /// Hash-chain link reply wrapping a full voucher: template reference, input parameters, entity
    /// and asset methods, transaction fields, documents and an EXPIRED status.
    /// </summary>
    private const string AxeVoucherHashChainLink = """
        {"axeVoucherHashChainLink":{"hashedContent":"hashedContent1","axeVoucher":{"id":"id2","axeVoucherId":"id2","hash":"hash3","prevHash":"prevHash4","created":"2024-06-06T10:05:00Z","templateUri":"templateUri6","axeTemplateId":"axeTemplateId7","axeTemplate":{"id":"id8","qName":"qName9"},"templateHash":"templateHash10","inputParameters":[{"name":"name11","value":"value12"}],"methods":{"entities":[{"role":"role13","entityId":"entityId14","idMethod":"idMethod15","idService":"idService16","requiredCredentials":"requiredCredentials17","requiredSig":true}],"assets":[{"assetType":"assetType19","assetId":"assetId20","idMethod":"idMethod21","idService":"idService22","valuation":"valuation23","valuationService":"valuationService24"}]},"txDate":"2024-02-26T10:25:00Z","txValue":26.5,"txCurrency":"txCurrency27","txDesc":"txDesc28","expirationDate":"2024-06-02T10:29:00Z","lastUpdate":"2024-07-03T10:30:00Z","documentsId":"documentsId31","documents":{"id":"id32"},"controls":"controls33","status":"EXPIRED","postingId":"postingId35","failureReason":"failureReason36","documentsHash":"documentsHash37"}}}
        """;
    /// <summary>
    /// Standalone methods reply with one entity method and one asset method.
    /// </summary>
    private const string Methods = """
        {"methods":{"entities":[{"role":"role1","entityId":"entityId2","idMethod":"idMethod3","idService":"idService4","requiredCredentials":"requiredCredentials5","requiredSig":true}],"assets":[{"assetType":"assetType7","assetId":"assetId8","idMethod":"idMethod9","idService":"idService10","valuation":"valuation11","valuationService":"valuationService12"}]}}
        """;

    /// <summary>
    /// Reads voucher hash-chain links with Reply.Read, a voucher simulation with ReadWhole, and
    /// methods, converting the latter two to inputs.
    /// </summary>
    [Fact]
    public void VoucherLinksSimulationsAndMethodsAreRead()
    {
        // Parsed with Reply.Read rather than ReadWhole.
        var link = Reply.Read<AxeVoucherHashChainLinkResult>(AxeVoucherHashChainLink).AxeVoucherHashChainLink;
        // valuationService24 is on the first asset method inside the voucher, reached through
        // Methods.Assets.
        Assert.Equal(("hashedContent1", VoucherStatus.Expired, "value12", "valuationService24"), (link.HashedContent, link.AxeVoucher.Status, link.AxeVoucher.InputParameters[0].Value, link.AxeVoucher.Methods.Assets[0].ValuationService));
        // Each voucher in this list holds only an id and a status, and Read still produces the
        // list.
        var links = Reply.Read<AxeVoucherHashChainLinkListResult>("""{"axeVoucherHashChainLinks": [{"hashedContent": "a", "axeVoucher": {"id": "v1", "status": "POSTED"}}, {"hashedContent": "b", "axeVoucher": {"id": "v2", "status": "FAILED"}}]}""");
        // Statuses come back in array order: POSTED then FAILED map to Posted and Failed.
        Assert.Equal(new[] { VoucherStatus.Posted, VoucherStatus.Failed }, links.AxeVoucherHashChainLinks.Select(l => l.AxeVoucher.Status));

        // Inline simulation result with a template description, a voucher whose section paragraph
        // holds one statement of each kind (account, commodity, discrete, inventory), the key
        // lists and the input parameters.
        var simulation = Reply.ReadWhole<ExecVoucherSimulationResultResult>("""
            {"execVoucherSimulationResult": {"execTemplateDesc": {"axeTemplateId": "t1", "qName": "pay.rent", "domain": "pay", "name": "rent", "version": 2, "summary": "s",
                "parameters": [{"name": "rate", "type": "PERCENT", "description": "d", "defaultValue": "5", "isPredefined": false}]},
              "execVoucher": {"axeModelVersion": "1", "axeLangVersion": "2", "txDate": "2024-02-02T00:00:00Z", "txValue": 120.5, "txCurrency": "USD", "txDesc": "rent",
                "sections": [{"entityName": "tenant", "operatorId": "o1", "roles": ["payer"], "paragraphs": [{"tag": "p", "label": "pay",
                  "accountStatements": [{"role": "payer", "entityName": "tenant", "debits": [{"code": "1000", "title": "cash", "amount": 120.5}], "credits": [{"code": "4000", "title": "rent", "amount": 120.5}]}],
                  "commodityStatements": [{"role": "payer", "entityName": "tenant", "assetDefKey": "gold", "adjustment": "DECREASE", "type": "FIAT", "quantity": 2, "unit": "oz"}],
                  "discreteStatements": [{"role": "payer", "entityName": "tenant", "assetDefKey": "car", "adjustment": "INCREASE", "assetId": "vin1", "share": 0.5}],
                  "inventoryStatements": [{"role": "payer", "entityName": "tenant", "inventoryDefKey": "bolts", "adjustment": "DECREASE", "quantity": 10, "unit": "box"}]}]}],
                "paragraphs": []},
              "economyAccountCodes": ["1000", "4000"], "commodityAssetKeys": ["gold"], "discreteAssetKeys": ["vin1"], "inventoryLedgerKeys": ["bolts"], "inputParameters": [{"name": "rate", "value": "5"}]}}
            """).ExecVoucherSimulationResult;
        // The first paragraph of the first section holds all four statement kinds checked below.
        var paragraph = simulation.ExecVoucher.Sections[0].Paragraphs[0];
        // The enums come from the AXE namespace. PERCENT, FIAT and INCREASE map to their members,
        // and the credit amount 120.5 is read as a decimal.
        Assert.Equal((AXE.AxeType.Percent, 120.5m, AXE.CommodityType.Fiat, AXE.Adjustment.Increase), (simulation.ExecTemplateDesc.Parameters[0].Type, paragraph.AccountStatements[0].Credits[0].Amount, paragraph.CommodityStatements[0].Type, paragraph.DiscreteStatements[0].Adjustment));
        // Converting the simulation builds inputs for the template, the voucher sections and
        // paragraphs, and the parameters.
        var inputs = simulation.ToGraphQLInputs();
        // One value is checked at each level: the template qName, a credit code inside the account
        // statement, the inventory unit, and the parameter value.
        Assert.Equal(("pay.rent", "4000", "box", "5"), (inputs.ExecTemplateDesc.QName, inputs.ExecVoucher.Sections[0].Paragraphs[0].AccountStatements[0].Credits[0].Code, inputs.ExecVoucher.Sections[0].Paragraphs[0].InventoryStatements[0].Unit, inputs.InputParameters[0].Value));
        // Assert.Same requires the inputs to hold the very list instance read from the reply, not
        // a copy, so changing one list changes the other.
        Assert.Same(simulation.InventoryLedgerKeys, inputs.InventoryLedgerKeys);

        var methods = Reply.ReadWhole<MethodsResult>(Methods).Methods;
        // RequiredSig stays a bool and RequiredCredentials a string through conversion; assetId8
        // comes from the asset methods.
        Assert.Equal(("requiredCredentials5", true, "assetId8"), (methods.ToGraphQLInputs().Entities[0].RequiredCredentials, methods.ToGraphQLInputs().Entities[0].RequiredSig, methods.ToGraphQLInputs().Assets[0].AssetId));
    }

    /// <summary>
    /// Web purchase order reply with merchant and buyer references, line items, fees, three voucher
    /// references and a CANCELLED state.
    /// </summary>
    private const string WebPurchaseOrder = """
        {"webPurchaseOrder":{"id":"id1","webPurchaseOrderId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"merchantId":"merchantId5","merchant":{"id":"id6","key":"key7"},"buyerId":"buyerId8","buyer":{"id":"id9","key":"key10"},"orderNumber":"orderNumber11","items":[{"sku":"sku12","desc":"desc13","amt":14.5,"cur":"cur15","qty":16.5}],"amount":17.5,"currency":"currency18","merchantNetworkFee":19.5,"buyerNetworkFee":20.5,"orderVoucherId":"orderVoucherId21","orderVoucher":{"id":"id22"},"paymentVoucherId":"paymentVoucherId23","paymentVoucher":{"id":"id24"},"cancellationVoucherId":"cancellationVoucherId25","cancellationVoucher":{"id":"id26"},"state":"CANCELLED"}}
        """;
    /// <summary>
    /// Purchase event wrapping a full order plus its own state, so the state appears at two levels.
    /// </summary>
    private const string PurchaseEvent = """
        {"purchaseEvent":{"sessionId":"sessionId1","orderId":"orderId2","order":{"id":"id3","webPurchaseOrderId":"id3","partitionId":"partitionId4","partition":{"id":"id5","key":"key6"},"merchantId":"merchantId7","merchant":{"id":"id8","key":"key9"},"buyerId":"buyerId10","buyer":{"id":"id11","key":"key12"},"orderNumber":"orderNumber13","items":[{"sku":"sku14","desc":"desc15","amt":16.5,"cur":"cur17","qty":18.5}],"amount":19.5,"currency":"currency20","merchantNetworkFee":21.5,"buyerNetworkFee":22.5,"orderVoucherId":"orderVoucherId23","orderVoucher":{"id":"id24"},"paymentVoucherId":"paymentVoucherId25","paymentVoucher":{"id":"id26"},"cancellationVoucherId":"cancellationVoucherId27","cancellationVoucher":{"id":"id28"},"state":"CANCELLED"},"state":"CANCELLED"}}
        """;

    /// <summary>
    /// Checks purchase orders, purchase events and session events with their inputs.
    /// </summary>
    [Fact]
    public void WebPurchaseRepliesAreReadWhole()
    {
        // The order's item list and voucher references are read from one reply.
        var order = Reply.ReadWhole<WebPurchaseOrderResult>(WebPurchaseOrder).WebPurchaseOrder;
        // Qty is the decimal 16.5 on the first item, and id26 is the cancellation voucher rather
        // than the order or payment voucher.
        Assert.Equal((OrderState.Cancelled, 16.5m, "id26"), (order.State, order.Items[0].Qty, order.CancellationVoucher.Id));
        // Inputs keep the order number, the item sku and the state enum.
        Assert.Equal(("orderNumber11", "sku12", OrderState.Cancelled), (order.ToGraphQLInputs().OrderNumber, order.ToGraphQLInputs().Items[0].Sku, order.ToGraphQLInputs().State));
        var purchase = Reply.ReadWhole<PurchaseEventResult>(PurchaseEvent).PurchaseEvent;
        // The nested order is read whole (orderNumber13), while the event's state is checked on
        // its own inputs.
        Assert.Equal(("orderNumber13", OrderState.Cancelled), (purchase.Order.OrderNumber, purchase.ToGraphQLInputs().State));
        // Inline session event: LOGGED_IN state, a buyer entity reference and an active order
        // reference holding only id and state.
        var sessionEvent = Reply.ReadWhole<SessionEventResult>("""
            {"sessionEvent": {"nonce": "n1", "sessionId": "s1", "merchantAccountingEntityId": "m1", "buyerAccountingEntityId": "b1", "buyerAccountingEntity": {"id": "b1", "key": "bob"},
              "state": "LOGGED_IN", "activeOrderId": "o1", "activeOrder": {"id": "o1", "state": "PAID"}, "expirationTimeUtc": "2024-01-01T10:00:00Z", "sentAtUtc": "2024-01-01T09:00:00Z"}}
            """).SessionEvent;
        // The session state and the nested order's PAID state come from two different enums:
        // SessionState and OrderState.
        Assert.Equal((SessionState.LoggedIn, OrderState.Paid, "bob"), (sessionEvent.State, sessionEvent.ActiveOrder.State, sessionEvent.BuyerAccountingEntity.Key));
        // Nonce, state and ActiveOrderId carry into the inputs, with the flat id "o1" kept.
        Assert.Equal(("n1", SessionState.LoggedIn, "o1"), (sessionEvent.ToGraphQLInputs().Nonce, sessionEvent.ToGraphQLInputs().State, sessionEvent.ToGraphQLInputs().ActiveOrderId));
    }

    /// <summary>
    /// Product reply whose organization is tagged DS_Organization and whose status is SENT_TO_IMS,
    /// alongside the version and message fields shared by the replicated types here.
    /// </summary>
    private const string DS_Product = """
        {"dsProduct":{"id":"id1","dsProductId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"code":"code8","description":"description9","imageId":"imageId10","image":{"id":"id11","hash":"hash12"},"assemblyId":"assemblyId13","assembly":{"id":"id14"},"family":"family15","group1":"group116","group2":"group217","marketplace":true,"status":"SENT_TO_IMS","statusMessage":"statusMessage20","sentDtm":"2024-10-22T10:21:00Z","version":22}}
        """;
    /// <summary>
    /// Order reply with a supplier tagged DS_SupplierRelationship and line items that each carry
    /// their own replication status.
    /// </summary>
    private const string DS_Order = """
        {"dsOrder":{"id":"id1","dsOrderId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"createdDtm":"2024-09-09T10:08:00Z","key":"key9","type":"type10","expectedReceiptDtm":"2024-12-12T10:11:00Z","supplierId":"supplierId12","supplier":{"__typename":"DS_SupplierRelationship","id":"id13","type":"SUPPLIER"},"lineItems":[{"lineNumber":14,"deliverDate":"2024-04-16T10:15:00Z","description":"description16","orderPak":"orderPak17","productId":"productId18","product":{"id":"id19"},"quantity":20.5,"status":"SENT_TO_IMS","statusMessage":"statusMessage22","sentDtm":"2024-12-24T10:23:00Z","version":24}],"status":"SENT_TO_IMS","statusMessage":"statusMessage26","sentDtm":"2024-04-28T10:27:00Z","version":28}}
        """;
    /// <summary>
    /// Goods-in reply with ordered and received quantities per line and waypoint events.
    /// </summary>
    private const string DS_GoodsIn = """
        {"dsGoodsIn":{"id":"id1","dsGoodsInId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"cloneId":"cloneId5","orderId":"orderId6","order":{"id":"id7","key":"key8"},"receivedDtm":"2024-10-10T10:09:00Z","temperature":10.5,"lineItems":[{"productId":"productId11","product":{"id":"id12"},"quantityOrdered":13.5,"quantityReceived":14.5}],"events":[{"eventId":"eventId15","eventType":"eventType16","waypointId":"waypointId17","timestamp":"2024-07-19T10:18:00Z"}],"ruleId":"ruleId19","status":"SENT_TO_IMS","statusMessage":"statusMessage21","sentDtm":"2024-11-23T10:22:00Z","version":23}}
        """;
    /// <summary>
    /// Workflow reply whose sequence steps each reference a waypoint.
    /// </summary>
    private const string DS_Workflow = """
        {"dsWorkflow":{"id":"id1","dsWorkflowId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"plantId":"plantId8","plant":{"id":"id9"},"code":"code10","description":"description11","sequence":[{"waypointId":"waypointId12","waypoint":{"id":"id13"},"eventType":"eventType14","instructions":"instructions15"}],"status":"SENT_TO_IMS","statusMessage":"statusMessage17","sentDtm":"2024-07-19T10:18:00Z","version":19}}
        """;
    /// <summary>
    /// Waypoint location with lower and upper limit objects, each holding a limit and a uom.
    /// </summary>
    private const string DS_WaypointLocation = """
        {"dsWaypointLocation":{"id":"id1","dsWaypointLocationId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"plantId":"plantId8","plant":{"id":"id9"},"code":"code10","name":"name11","description":"description12","active":true,"locationType":"locationType14","lowerLimit":{"limit":15,"uom":"uom16"},"upperLimit":{"limit":17,"uom":"uom18"},"status":"SENT_TO_IMS","statusMessage":"statusMessage20","sentDtm":"2024-10-22T10:21:00Z","version":22}}
        """;
    /// <summary>
    /// Plant reply with an address that holds decimal latitude and longitude.
    /// </summary>
    private const string DS_Plant = """
        {"dsPlant":{"id":"id1","dsPlantId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"code":"code8","name":"name9","description":"description10","address":{"name":"name11","address1":"address112","address2":"address213","type":"type14","building":"building15","city":"city16","country":"country17","postalCode":"postalCode18","region":"region19","stateProv":"stateProv20","latitude":21.5,"longitude":22.5},"status":"SENT_TO_IMS","statusMessage":"statusMessage24","sentDtm":"2024-02-26T10:25:00Z","version":26}}
        """;
    /// <summary>
    /// Assembly reply with subassemblies and ingredients, each carrying a plan quantity with loss
    /// factor and usage.
    /// </summary>
    private const string DS_Assembly = """
        {"dsAssembly":{"id":"id1","dsAssemblyId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"code":"code8","description":"description9","workflowId":"workflowId10","workflow":{"id":"id11"},"subAssemblies":[{"assemblyId":"assemblyId12","assembly":{"id":"id13"},"planQuantity":{"value":14.5,"uom":"uom15","lossFactor":16.5,"usageQuantity":17.5},"instructions":"instructions18"}],"ingredients":[{"ingredientId":"ingredientId19","ingredient":{"id":"id20"},"planQuantity":{"value":21.5,"uom":"uom22","lossFactor":23.5,"usageQuantity":24.5},"instructions":"instructions25"}],"classification":"classification26","temperatureRequired":"temperatureRequired27","type":"type28","useByDateCategory":"useByDateCategory29","status":"SENT_TO_IMS","statusMessage":"statusMessage31","sentDtm":"2024-09-05T10:32:00Z","version":33}}
        """;
    /// <summary>
    /// Ingredient reply with a tagged supplier relationship and a group string.
    /// </summary>
    private const string DS_Ingredient = """
        {"dsIngredient":{"id":"id1","dsIngredientId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"organizationId":"organizationId5","organization":{"__typename":"DS_Organization","id":"id6","key":"key7","entityType":"ORGANIZATION"},"code":"code8","description":"description9","workflowId":"workflowId10","workflow":{"id":"id11"},"supplierId":"supplierId12","supplier":{"__typename":"DS_SupplierRelationship","id":"id13","type":"SUPPLIER"},"group":"group14","classification":"classification15","temperatureRequired":"temperatureRequired16","type":"type17","useByDateCategory":"useByDateCategory18","status":"SENT_TO_IMS","statusMessage":"statusMessage20","sentDtm":"2024-10-22T10:21:00Z","version":22}}
        """;
    /// <summary>
    /// Template reply whose status uses its own template enum, not the replicant status enum used
    /// by the other fixtures here.
    /// </summary>
    private const string IMS_Template = """
        {"imsTemplate":{"id":"id1","imsTemplateId":"id1","partitionId":"partitionId2","partition":{"id":"id3","key":"key4"},"idForIms":"idForIms5","entity":"entity6","name":"name7","description":"description8","class":"class9","type":"type10","category":"category11","model":12,"formJson":"formJson13","version":14,"status":"SENT_TO_IMS","statusMessage":"statusMessage16","sentDtm":"2024-06-18T10:17:00Z"}}
        """;

    /// <summary>
    /// Checks each DS type and the template, including the type chosen from __typename and the
    /// shared replication-status interface.
    /// </summary>
    [Fact]
    public void ZalveBexRepliesAreReadWhole()
    {
        // SENT_TO_IMS maps to IMSReplicantStatus.SentToIMS, and the image reference keeps its
        // hash.
        var product = Reply.ReadWhole<DS_ProductResult>(DS_Product).DS_Product;
        Assert.Equal((IMSReplicantStatus.SentToIMS, "hash12"), (product.Status, product.Image.Hash));
        // The organization reference must be parsed as _DS_Organization from its __typename tag.
        Assert.IsType<_DS_Organization>(product.Organization);
        // Marketplace stays true in the inputs, and AssemblyId keeps the flat id rather than the
        // reference's id.
        Assert.Equal(("assemblyId13", true), (product.ToGraphQLInputs().AssemblyId, product.ToGraphQLInputs().Marketplace));
        var order = Reply.ReadWhole<DS_OrderResult>(DS_Order).DS_Order;
        // The supplier becomes _DS_SupplierRelationship from its tag.
        Assert.IsType<_DS_SupplierRelationship>(order.Supplier);
        // Line item quantity is a decimal, and the converted line item keeps productId18.
        Assert.Equal((20.5m, "productId18"), (order.LineItems[0].Quantity, order.ToGraphQLInputs().LineItems[0].ProductId));
        var goodsIn = Reply.ReadWhole<DS_GoodsInResult>(DS_GoodsIn).DS_GoodsIn;
        // key8 comes from the order reference; the converted line item and event keep
        // QuantityReceived and WaypointId.
        Assert.Equal(("key8", 14.5m, "waypointId17"), (goodsIn.Order.Key, goodsIn.ToGraphQLInputs().LineItems[0].QuantityReceived, goodsIn.ToGraphQLInputs().Events[0].WaypointId));
        var workflow = Reply.ReadWhole<DS_WorkflowResult>(DS_Workflow).DS_Workflow;
        // Sequence steps keep the waypoint reference on the reply side and the instructions on the
        // inputs.
        Assert.Equal(("id13", "instructions15"), (workflow.Sequence[0].Waypoint.Id, workflow.ToGraphQLInputs().Sequence[0].Instructions));
        var waypoint = Reply.ReadWhole<DS_WaypointLocationResult>(DS_WaypointLocation).DS_WaypointLocation;
        // The upper limit's uom is read from the second limit object, and LocationType passes into
        // the inputs.
        Assert.Equal(("uom18", "locationType14"), (waypoint.UpperLimit.UOM, waypoint.ToGraphQLInputs().LocationType));
        var plant = Reply.ReadWhole<DS_PlantResult>(DS_Plant).DS_Plant;
        // The plant address converts to an input address that keeps region and the decimal
        // longitude.
        Assert.Equal(("region19", 22.5m), (plant.ToGraphQLInputs().Address.Region, plant.ToGraphQLInputs().Address.Longitude));
        var assembly = Reply.ReadWhole<DS_AssemblyResult>(DS_Assembly).DS_Assembly;
        // Assigning to _IDS_ReplicationStatus compiles only if _DS_Assembly implements it, and the
        // next line reads through that interface.
        _IDS_ReplicationStatus replicated = assembly;
        // Status, Version (33L) and PartitionId are all reachable through the interface, without
        // the concrete assembly type.
        Assert.Equal((IMSReplicantStatus.SentToIMS, 33L, "partitionId2"), (replicated.Status, replicated.Version, replicated.PartitionId));
        // The loss factor (16.5) of the first subassembly's plan quantity survives conversion, as
        // does the first ingredient's id.
        Assert.Equal((16.5m, "ingredientId19"), (assembly.ToGraphQLInputs().SubAssemblies[0].PlanQuantity.LossFactor, assembly.ToGraphQLInputs().Ingredients[0].IngredientId));
        var ingredient = Reply.ReadWhole<DS_IngredientResult>(DS_Ingredient).DS_Ingredient;
        // Group is read on the reply side and SupplierId on the inputs.
        Assert.Equal(("group14", "supplierId12"), (ingredient.Group, ingredient.ToGraphQLInputs().SupplierId));
        var template = Reply.ReadWhole<IMS_TemplateResult>(IMS_Template).IMS_Template;
        // The template status maps to IMSTemplateStatus.SentToIMS, and formJson passes through as
        // text.
        Assert.Equal((IMSTemplateStatus.SentToIMS, "formJson13"), (template.Status, template.ToGraphQLInputs().FormJson));
    }

    /// <summary>
    /// Fixes how conversion treats absent data: which input members come out null, that an empty
    /// list stays empty, and which types throw, and with which exception, when converted empty.
    /// </summary>
    [Fact]
    public void InputsLeaveOutWhatAReplyLackedAndThrowWhereTheCodeNeedsIt()
    {
        // Reply.Read accepts a posting holding only a voucher id and one paragraph, and
        // ToGraphQLInputs runs on that partial result.
        var posting = Reply.Read<PostingResult>("""{"posting": {"voucherId": "v1", "paragraphs": [{"tag": "t", "description": "d"}]}}""").Posting.ToGraphQLInputs();
        // Fields that were present still convert normally.
        Assert.Equal(("v1", "t"), (posting.VoucherId, posting.Paragraphs[0].Tag));
        // Assert.All runs Assert.Null on each listed member: posting entry lists absent from the
        // reply, and lists or nested objects on freshly built empty objects. The Excel result is
        // given an empty Errors list, leaving only Variables absent.
        Assert.All(new object[]
        {
            posting.JournalEntries, posting.CommodityAssetJournalEntries, posting.DiscreteAssetJournalEntries, posting.InventoryJournalEntries,
            new _Session().ToGraphQLInputs().ActingAs, new _Session().ToGraphQLInputs().Attributes, new _LegalEntity().ToGraphQLInputs().Address,
            new _KeyValue().ToGraphQLInputs().Dictionary, new _DS_Assembly().ToGraphQLInputs().Ingredients, new _UserIdentity().ToGraphQLInputs().Evidences,
            new _Dispatch().ToGraphQLInputs().BaleGroups, new _ExcelScriptResult { Errors = new() }.ToGraphQLInputs().Variables,
            new _Posting().ToGraphQLInputs().Paragraphs, new _DS_Order().ToGraphQLInputs().LineItems, new _DS_Plant().ToGraphQLInputs().Address,
            new _DS_SupplierRelationship().ToGraphQLInputs().Address, new _DS_WaypointLocation().ToGraphQLInputs().LowerLimit,
            new _DS_WaypointLocation().ToGraphQLInputs().UpperLimit, new _DS_Workflow().ToGraphQLInputs().Sequence,
        }, Assert.Null);
        // An empty BaleGroups list converts to an empty list, not null, so null and empty stay
        // distinct through conversion.
        Assert.Empty(new _Dispatch { BaleGroups = new() }.ToGraphQLInputs().BaleGroups);

        // Converting an empty _Account throws NullReferenceException; the test pins that exception
        // type.
        Assert.Throws<NullReferenceException>(() => new _Account().ToGraphQLInputs());
        // Converting an empty ledger entry likewise throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new _AccountLedgerEntry().ToGraphQLInputs());
        // Converting an empty economy transaction also throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new _EconomyTransaction().ToGraphQLInputs());
        // Converting an empty web purchase order throws ArgumentNullException rather than a
        // null-reference error.
        Assert.Throws<ArgumentNullException>(() => new _WebPurchaseOrder().ToGraphQLInputs());
        // Even with CallResults set to an empty list, converting the script result throws
        // ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => new _ScriptResult { CallResults = new() }.ToGraphQLInputs());
    }
}
