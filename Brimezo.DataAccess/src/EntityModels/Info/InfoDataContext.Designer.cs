using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class InfoDataContext : ObjectContext, ICyvivioDataContext
    {

        #region Constructors

        /// <summary>
        /// Initializes a new InfoDataContext object using the connection string found in the 'InfoDataContext' section of the application configuration file.
        /// </summary>
        public InfoDataContext() : base("name=InfoDataContext", "InfoDataContext")
        {
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new InfoDataContext object.
        /// </summary>
        public InfoDataContext(string connectionString) : base(connectionString, "InfoDataContext")
        {
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new InfoDataContext object.
        /// </summary>
        public InfoDataContext(EntityConnection connection) : base(connection, "InfoDataContext")
        {
            OnContextCreated();
        }

        #endregion

        #region Partial Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Banks> Banks
        {
            get
            {
                if ((_Banks == null))
                {
                    _Banks = base.CreateQuery<Banks>("[Banks]");
                }
                return _Banks;
            }
        }
        private ObjectQuery<Banks> _Banks;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Cities> Cities
        {
            get
            {
                if ((_Cities == null))
                {
                    _Cities = base.CreateQuery<Cities>("[Cities]");
                }
                return _Cities;
            }
        }
        private ObjectQuery<Cities> _Cities;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<ConstantSymbols> ConstantSymbols
        {
            get
            {
                if ((_ConstantSymbols == null))
                {
                    _ConstantSymbols = base.CreateQuery<ConstantSymbols>("[ConstantSymbols]");
                }
                return _ConstantSymbols;
            }
        }
        private ObjectQuery<ConstantSymbols> _ConstantSymbols;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Countries> Countries
        {
            get
            {
                if ((_Countries == null))
                {
                    _Countries = base.CreateQuery<Countries>("[Countries]");
                }
                return _Countries;
            }
        }
        private ObjectQuery<Countries> _Countries;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<DbGridSettings> DbGridSettings
        {
            get
            {
                if ((_DbGridSettings == null))
                {
                    _DbGridSettings = base.CreateQuery<DbGridSettings>("[DbGridSettings]");
                }
                return _DbGridSettings;
            }
        }
        private ObjectQuery<DbGridSettings> _DbGridSettings;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<EventTypes> EventTypes
        {
            get
            {
                if ((_EventTypes == null))
                {
                    _EventTypes = base.CreateQuery<EventTypes>("[EventTypes]");
                }
                return _EventTypes;
            }
        }
        private ObjectQuery<EventTypes> _EventTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Generator> GeneratorSet
        {
            get
            {
                if ((_GeneratorSet == null))
                {
                    _GeneratorSet = base.CreateQuery<Generator>("[GeneratorSet]");
                }
                return _GeneratorSet;
            }
        }
        private ObjectQuery<Generator> _GeneratorSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Ini> IniSet
        {
            get
            {
                if ((_IniSet == null))
                {
                    _IniSet = base.CreateQuery<Ini>("[IniSet]");
                }
                return _IniSet;
            }
        }
        private ObjectQuery<Ini> _IniSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<News> News
        {
            get
            {
                if ((_News == null))
                {
                    _News = base.CreateQuery<News>("[News]");
                }
                return _News;
            }
        }
        private ObjectQuery<News> _News;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<PaymentTitles> PaymentTitles
        {
            get
            {
                if ((_PaymentTitles == null))
                {
                    _PaymentTitles = base.CreateQuery<PaymentTitles>("[PaymentTitles]");
                }
                return _PaymentTitles;
            }
        }
        private ObjectQuery<PaymentTitles> _PaymentTitles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<WindowsSettings> WindowsSettings
        {
            get
            {
                if ((_WindowsSettings == null))
                {
                    _WindowsSettings = base.CreateQuery<WindowsSettings>("[WindowsSettings]");
                }
                return _WindowsSettings;
            }
        }
        private ObjectQuery<WindowsSettings> _WindowsSettings;


        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Method for adding a new object to the Banks EntitySet.
        /// </summary>
        public void AddToBanks(Banks banks)
        {
            base.AddObject("Banks", banks);
        }

        /// <summary>
        /// Method for adding a new object to the Cities EntitySet.
        /// </summary>
        public void AddToCities(Cities cities)
        {
            base.AddObject("Cities", cities);
        }

        /// <summary>
        /// Method for adding a new object to the ConstantSymbols EntitySet.
        /// </summary>
        public void AddToConstantSymbols(ConstantSymbols constantSymbols)
        {
            base.AddObject("ConstantSymbols", constantSymbols);
        }

        /// <summary>
        /// Method for adding a new object to the Countries EntitySet.
        /// </summary>
        public void AddToCountries(Countries countries)
        {
            base.AddObject("Countries", countries);
        }

        /// <summary>
        /// Method for adding a new object to the DbGridSettings EntitySet.
        /// </summary>
        public void AddToDbGridSettings(DbGridSettings dbGridSettings)
        {
            base.AddObject("DbGridSettings", dbGridSettings);
        }

        /// <summary>
        /// Method for adding a new object to the EventTypes EntitySet.
        /// </summary>
        public void AddToEventTypes(EventTypes eventTypes)
        {
            base.AddObject("EventTypes", eventTypes);
        }

        /// <summary>
        /// Method for adding a new object to the GeneratorSet EntitySet.
        /// </summary>
        public void AddToGeneratorSet(Generator generator)
        {
            base.AddObject("GeneratorSet", generator);
        }

        /// <summary>
        /// Method for adding a new object to the IniSet EntitySet.
        /// </summary>
        public void AddToIniSet(Ini ini)
        {
            base.AddObject("IniSet", ini);
        }

        /// <summary>
        /// Method for adding a new object to the News EntitySet.
        /// </summary>
        public void AddToNews(News news)
        {
            base.AddObject("News", news);
        }

        /// <summary>
        /// Method for adding a new object to the PaymentTitles EntitySet.
        /// </summary>
        public void AddToPaymentTitles(PaymentTitles paymentTitles)
        {
            base.AddObject("PaymentTitles", paymentTitles);
        }

        /// <summary>
        /// Method for adding a new object to the WindowsSettings EntitySet.
        /// </summary>
        public void AddToWindowsSettings(WindowsSettings windowsSettings)
        {
            base.AddObject("WindowsSettings", windowsSettings);
        }

        #endregion

    }

    #endregion
}
