/*
 * Supplies the fixed lookup data for the store side: licence category and licence type codes,
 * brand and model id tables, and a player-count cap. Every lookup is returned as an anonymous
 * object typed as Object, so callers reach the values by reflection, dynamic access or
 * serialization rather than by type. The brand and model tables each come in two sets of ids. A
 * publish type of "LOCAL", in any letter case, selects the second set, and any other value,
 * including blank, selects the first. A blank argument is replaced by the EnvironmentSetting app
 * setting. GetOMNIStoreMapping combines all of these into one object.
 */
using System;
using System.Configuration;

namespace Garvevio.Utility
{
    /// <summary>
    /// Each category code string is identical to the name of its constant.
    /// </summary>
    public class OMNIStoreLicenceCategory
    {
        public const string LOCATION = "LOCATION";         // - Normal in house location/camp
        public const string CUSTOMER = "CUSTOMER";         // - Real Customer 
        public const string PRESALE = "PRESALE";           // - PreSale Customer
        public const string DEVELOPMENT = "DEVELOPMENT";   // - O&O
        public const string OMNIFIXED = "OMNIFIXED";       // - OMNIHD
        public const string OMNISITE = "OMNISITE";         // - OMNISITE - OMNIVIEW
        public const string OMNINFR = "OMNINFR";           // - OpenAir
    }

    /// <summary>
    /// Each licence type code string is identical to the name of its constant.
    /// </summary>
    public class OMNIStoreLicenceType
    {
        public const string BASIC = "BASIC";
        public const string STANDARD = "STANDARD";
        public const string PRO = "PRO";
        public const string ENTERPRISE = "ENTERPRISE";
        public const string DOORSIGN = "DOORSIGN";
        public const string OMNICAST = "OMNICAST";
        public const string OMNICONTROL = "OMNICONTROL";
        public const string TIDALB2B = "TIDALB2B";
        public const string GOOGLEPLAY = "GOOGLEPLAY";
        public const string DEMO = "DEMO";
        public const string OMNIBOARD = "OMNIBOARD";
        public const string SUPPORTPACK = "SUPPORTPACK";
    }

    public class OMNIStoreUtility
    {
        /// <summary>
        /// This is read once when the class is first used, so later changes to the configuration
        /// are not seen; the field is public and mutable.
        /// </summary>
        public static String PublishType = Convert.ToString(ConfigurationManager.AppSettings["EnvironmentSetting"]);
        /// <summary>
        /// Callers see this cap as maxPlayerQuantity in GetOMNIStoreMapping.
        /// </summary>
        public const int MaxPlayerQuantity = 100;

        /// <summary>
        /// The property names mirror the constant names, and all seven category constants are
        /// included.
        /// </summary>
        public static Object GetLicenceCategoryEnum()
        {
            return (new
            {
                LOCATION = OMNIStoreLicenceCategory.LOCATION,
                CUSTOMER = OMNIStoreLicenceCategory.CUSTOMER,
                PRESALE = OMNIStoreLicenceCategory.PRESALE,
                DEVELOPMENT = OMNIStoreLicenceCategory.DEVELOPMENT,
                OMNINFR = OMNIStoreLicenceCategory.OMNINFR,
                OMNIFIXED = OMNIStoreLicenceCategory.OMNIFIXED,
                OMNISITE = OMNIStoreLicenceCategory.OMNISITE,
            });
        }

        /// <summary>
        /// All twelve licence type constants are exposed under their own names.
        /// </summary>
        public static Object GetLicenceTypeEnum()
        {
            return (new
            {
                BASIC = OMNIStoreLicenceType.BASIC,
                STANDARD = OMNIStoreLicenceType.STANDARD,
                PRO = OMNIStoreLicenceType.PRO,
                ENTERPRISE = OMNIStoreLicenceType.ENTERPRISE,
                DOORSIGN = OMNIStoreLicenceType.DOORSIGN,
                OMNICAST = OMNIStoreLicenceType.OMNICAST,
                OMNICONTROL = OMNIStoreLicenceType.OMNICONTROL,
                TIDALB2B = OMNIStoreLicenceType.TIDALB2B,
                GOOGLEPLAY = OMNIStoreLicenceType.GOOGLEPLAY,
                DEMO = OMNIStoreLicenceType.DEMO,
                OMNIBOARD = OMNIStoreLicenceType.OMNIBOARD,
                SUPPORTPACK = OMNIStoreLicenceType.SUPPORTPACK
            });
        }

        /// <summary>
        /// A blank argument falls back to the configured publish type, so callers can pass null to
        /// use the environment default.
        /// </summary>
        public static Object GetBrandMapping(string publishType)
        {
            if (string.IsNullOrWhiteSpace(publishType))
            {
                publishType = OMNIStoreUtility.PublishType;
            }
        
            // These ids are returned for any publish type other than LOCAL.
            var prodBrandMapping = new
            {
                Default = 18,
                Winmate = 160,
                SSSC = 146,
                ELO = 149,
                SSSP = 150,
                Wincomm = 169,
                ServiceNowBrand = 168,
                Advantech = 37,
                HP = 191,
                Lenovo = 192
            };
            // This set has the same property names as the first, so callers read either set the
            // same way; it is returned only for LOCAL.
            var demoBrandMapping = new
            {
                Default = 1189,
                Winmate = 1190,
                SSSC = 1192,
                ELO = 1193,
                SSSP = 1194,
                Wincomm = 1196,
                ServiceNowBrand = 1197,
                Advantech = 1205,
                HP = 1206,
                Lenovo = 1207
            };
            // Blank is checked again because the configured fallback may itself be blank. For
            // example, "local" upper-cases to "LOCAL" and gets the second set, while "Production"
            // or blank gets the first.
            if (string.IsNullOrWhiteSpace(publishType) || publishType.ToUpper() != ("LOCAL"))
            {
                return (prodBrandMapping);
            }
            return (demoBrandMapping);
        }
        /// <summary>
        /// This uses the same selection rule as GetBrandMapping, and the model tables also carry a
        /// support pack list.
        /// </summary>
        public static Object GetModelMapping(string publishType)
        {
            if (string.IsNullOrWhiteSpace(publishType))
            {
                publishType = OMNIStoreUtility.PublishType;
            }
        
            // Each OMNISupportPack entry carries a code, name, modelId and duration, and each code
            // ends with its duration: OMNISUP3 has duration 3, OMNISUP60 has duration 60.
            var prodModelMapping = new
            {
                Default = 366,
                Winmate = 316,
                SSSC = 317,
                ELO = 322,
                SSSP = 364,
                Wincomm = 363,
                ServiceNowModel = 365,
                Advantech = 329,
                HP = 271,
                Lenovo = 402,
                Lenovo2 = 403,
                Lenovo3 = 404,
                Lenovo4 = 405,
                LegacyOMNIPlayer = 544,
                LegacyOMNICast = 546,
                Others = 545,
                OMNISupportPack = new[] { new { code = "OMNISUP3", name = "Support Pack", modelId = 500, duration = 3, },
                                          new { code = "OMNISUP12", name = "Support Pack", modelId = 501, duration = 12, },
                                          new { code = "OMNISUP36", name = "Support Pack", modelId = 502, duration = 36, },
                                          new { code = "OMNISUP60", name = "Support Pack", modelId = 503, duration = 60, }
                                        }
            };
            // This set has the same shape and codes as the first set, with only the modelId values
            // differing.
            var demoModelMapping = new
            {
                Default = 1332,
                Winmate = 1325,
                SSSC = 1326,
                ELO = 1328,
                SSSP = 1330,
                Wincomm = 1329,
                ServiceNowModel = 1331,
                Advantech = 1308,
                HP = 1310,
                Lenovo = 2358,
                Lenovo2 = 2359,
                Lenovo3 = 2360,
                Lenovo4 = 2361,
                LegacyOMNIPlayer = 2392,
                LegacyOMNICast = 2394,
                Others = 2393,
                OMNISupportPack = new[] { new { code = "OMNISUP3", name = "Support Pack", modelId = 2376, duration = 3, },
                                          new { code = "OMNISUP12", name = "Support Pack", modelId = 2377, duration = 12, },
                                          new { code = "OMNISUP36", name = "Support Pack", modelId = 2378, duration = 36, },
                                          new { code = "OMNISUP60", name = "Support Pack", modelId = 2379, duration = 60, }
                                        }
            };
            if (string.IsNullOrWhiteSpace(publishType) || publishType.ToUpper() != ("LOCAL"))
            {
                return (prodModelMapping);
            }
            return (demoModelMapping);
        }

        /// <summary>
        /// The blank argument is resolved once here, so the brand and model tables are chosen from
        /// the same publish type.
        /// </summary>
        public static Object GetOMNIStoreMapping(string publishType)
        {
            if (string.IsNullOrWhiteSpace(publishType))
            {
                publishType = OMNIStoreUtility.PublishType;
            }
        
            return (new
            {
                brandMapping = GetBrandMapping(publishType),
                modelMapping = GetModelMapping(publishType),
                licenceCategory = GetLicenceCategoryEnum(),
                maxPlayerQuantity = OMNIStoreUtility.MaxPlayerQuantity,
                licenceType = GetLicenceTypeEnum()
            });
        }
    }
}
