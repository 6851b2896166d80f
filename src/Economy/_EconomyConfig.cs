/*
 * Holds a partition's economy settings as returned by the GraphQL API and builds a payload from
 * them. The two query strings list the fields to fetch, _EconomyConfig receives them, and
 * ToGraphQLInputs copies a subset into _EconomyConfigInputs. EconomyConfigResult and
 * EconomyConfigConnectionResult match the top-level response keys for one config or a paged list.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _EconomyConfig : GraphQLEntityBase
    {
        /// <summary>
        /// Each camelCase name here is matched to a property below by case-insensitive name, so a
        /// property whose field is left out of the string keeps its default value.
        /// </summary>
        public const string GraphQLFields = "{id economyConfigId partitionId partition{id key} maxAnnualSeedToCropRatio maxCumSeedToCropRatio " +
                "startingSquares ratioValueToGrowth startingCrop cropCreditPcnt sellCropPcnt buyCropPcnt reserveTreasPcnt " +
                "serviceProvidersPcnt wellBeingPcnt educationPcnt festivalArtSciencePcnt culturePcnt dependentsPcnt infrastructureSquaresPcnt " +
                "marketMakingSquaresPcnt infrastructureCropPcnt marketMakingCropPcnt contributorSquaresPcnt contributionPcnt networkOperatorFeePcnt}";

        /// <summary>
        /// Identical field list with GraphQLContext appended before the closing brace; edits to one
        /// string must be repeated in the other.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id economyConfigId partitionId partition{id key} maxAnnualSeedToCropRatio maxCumSeedToCropRatio " +
                "startingSquares ratioValueToGrowth startingCrop cropCreditPcnt sellCropPcnt buyCropPcnt reserveTreasPcnt " +
                "serviceProvidersPcnt wellBeingPcnt educationPcnt festivalArtSciencePcnt culturePcnt dependentsPcnt infrastructureSquaresPcnt " +
                "marketMakingSquaresPcnt infrastructureCropPcnt marketMakingCropPcnt contributorSquaresPcnt contributionPcnt networkOperatorFeePcnt " +
                GraphQLContext + "}";

        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }

        /// <summary>
        /// Every setting here is a non-nullable decimal, so a field absent from the response reads
        /// as 0 rather than null, and a reader cannot tell a missing value from a real zero.
        /// </summary>
        public decimal MaxAnnualSeedToCropRatio { get; set; }
        public decimal MaxCumSeedToCropRatio { get; set; }
        public decimal StartingSquares { get; set; }
        public decimal RatioValueToGrowth { get; set; }
        public decimal StartingCrop { get; set; }
        public decimal CropCreditPcnt { get; set; }
        public decimal SellCropPcnt { get; set; }
        public decimal BuyCropPcnt { get; set; }
        public decimal ReserveTreasPcnt { get; set; }
        public decimal ServiceProvidersPcnt { get; set; }
        public decimal WellBeingPcnt { get; set; }
        public decimal EducationPcnt { get; set; }
        public decimal FestivalArtSciencePcnt { get; set; }
        public decimal CulturePcnt { get; set; }
        public decimal DependentsPcnt { get; set; }
        public decimal InfrastructureSquaresPcnt { get; set; }
        public decimal MarketMakingSquaresPcnt { get; set; }
        public decimal InfrastructureCropPcnt { get; set; }
        public decimal MarketMakingCropPcnt { get; set; }
        public decimal ContributorSquaresPcnt { get; set; }
        public decimal ContributionPcnt { get; set; }
        public decimal NetworkOperatorFeePcnt { get; set; }



        /// <summary>
        /// Copies into a fresh payload that covers fewer fields than this class; see
        /// _EconomyConfigInputs.
        /// </summary>
        public _EconomyConfigInputs ToGraphQLInputs()
        {
            return new _EconomyConfigInputs(this);
        }
    }


    /// <summary>
    /// Has no StartingCrop, InfrastructureSquaresPcnt, ContributorSquaresPcnt or ContributionPcnt,
    /// and no Partition object. Those values are therefore never carried by this payload, even when
    /// they are set on _EconomyConfig.
    /// </summary>
    public class _EconomyConfigInputs
    {
        public string PartitionId { get; set; }
        public decimal MaxAnnualSeedToCropRatio { get; set; }
        public decimal MaxCumSeedToCropRatio { get; set; }
        public decimal StartingSquares { get; set; }
        public decimal RatioValueToGrowth { get; set; }
        public decimal CropCreditPcnt { get; set; }
        public decimal SellCropPcnt { get; set; }
        public decimal BuyCropPcnt { get; set; }
        public decimal ReserveTreasPcnt { get; set; }
        public decimal ServiceProvidersPcnt { get; set; }
        public decimal WellBeingPcnt { get; set; }
        public decimal EducationPcnt { get; set; }
        public decimal FestivalArtSciencePcnt { get; set; }
        public decimal CulturePcnt { get; set; }
        public decimal DependentsPcnt { get; set; }
        public decimal MarketMakingSquaresPcnt { get; set; }
        public decimal InfrastructureCropPcnt { get; set; }
        public decimal MarketMakingCropPcnt { get; set; }
        public decimal NetworkOperatorFeePcnt { get; set; }


        /// <summary>
        /// Field-by-field copy of plain values taken at call time; later changes to the source
        /// config do not reach this payload.
        /// </summary>
        public _EconomyConfigInputs(_EconomyConfig economyConfig)
        {
            PartitionId = economyConfig.PartitionId;
            MaxAnnualSeedToCropRatio = economyConfig.MaxAnnualSeedToCropRatio;
            MaxCumSeedToCropRatio = economyConfig.MaxCumSeedToCropRatio;
            StartingSquares = economyConfig.StartingSquares;
            RatioValueToGrowth = economyConfig.RatioValueToGrowth;
            CropCreditPcnt = economyConfig.CropCreditPcnt;
            SellCropPcnt = economyConfig.SellCropPcnt;
            BuyCropPcnt = economyConfig.BuyCropPcnt;
            ReserveTreasPcnt = economyConfig.ReserveTreasPcnt;
            ServiceProvidersPcnt = economyConfig.ServiceProvidersPcnt;
            WellBeingPcnt = economyConfig.WellBeingPcnt;
            EducationPcnt = economyConfig.EducationPcnt;
            FestivalArtSciencePcnt = economyConfig.FestivalArtSciencePcnt;
            CulturePcnt = economyConfig.CulturePcnt;
            DependentsPcnt = economyConfig.DependentsPcnt;
            MarketMakingSquaresPcnt = economyConfig.MarketMakingSquaresPcnt;
            InfrastructureCropPcnt = economyConfig.InfrastructureCropPcnt;
            MarketMakingCropPcnt = economyConfig.MarketMakingCropPcnt;
            NetworkOperatorFeePcnt = economyConfig.NetworkOperatorFeePcnt;
        }

        /// <summary>
        /// Empty constructor for building a payload by hand or by a deserializer; every decimal
        /// starts at 0 and PartitionId at null.
        /// </summary>
        public _EconomyConfigInputs()
        {
        }
    }



    public class EconomyConfigResult
    {
        [JsonProperty("economyConfig")]
        public _EconomyConfig EconomyConfig { get; set; }
    }

    /// <summary>
    /// Concrete connection type for paged config lists; it adds nothing to Connection&lt;T&gt;.
    /// </summary>
    public  class EconomyConfigConnection : Connection<_EconomyConfig>
    {
    }

    public class EconomyConfigConnectionResult
    {
        [JsonProperty("economyConfigConnection")]
        public EconomyConfigConnection EconomyConfigConnection { get; set; }

        /// <summary>
        /// Excluded from JSON, so only the economyConfigConnection key is read; this property just
        /// returns it under a shorter name.
        /// </summary>
        [JsonIgnore]
        public EconomyConfigConnection Connection
        {
            get => EconomyConfigConnection;
        }
    }

}
