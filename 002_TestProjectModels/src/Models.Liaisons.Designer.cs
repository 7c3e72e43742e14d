namespace TestProject.Models {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class LiaisonsEntities : global::System.Data.Objects.ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new LiaisonsEntities object using the connection string found in the 'LiaisonsEntities' section of the application configuration file.
        /// </summary>
        public LiaisonsEntities() : 
                base("name=LiaisonsEntities", "LiaisonsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new LiaisonsEntities object.
        /// </summary>
        public LiaisonsEntities(string connectionString) : 
                base(connectionString, "LiaisonsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new LiaisonsEntities object.
        /// </summary>
        public LiaisonsEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "LiaisonsEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        #endregion
        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GARVADEX_Liaison> GARVADEX_Liaison {
            get {
                if ((_GARVADEX_Liaison == null)) {
                    _GARVADEX_Liaison = base.CreateObjectSet<GARVADEX_Liaison>("GARVADEX_Liaison");
                }
                return _GARVADEX_Liaison;
            }
        }
        private global::System.Data.Objects.ObjectSet<GARVADEX_Liaison> _GARVADEX_Liaison;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GARVADEX_Liaison EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGARVADEX_Liaison(GARVADEX_Liaison gARVADEX_Liaison) {
            base.AddObject("GARVADEX_Liaison", gARVADEX_Liaison);
        }
        #endregion

        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectResult<GARVADEX_Liaison> SP_GET_LIAISONS() {
            return base.ExecuteFunction<GARVADEX_Liaison>("SP_GET_LIAISONS");
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectResult<GARVADEX_Liaison> SP_GET_LIAISONS(global::System.Data.Objects.MergeOption mergeOption) {
            return base.ExecuteFunction<GARVADEX_Liaison>("SP_GET_LIAISONS", mergeOption);
        }

        #endregion

    }
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LiaisonsModel", Name="GARVADEX_Liaison")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GARVADEX_Liaison : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new GARVADEX_Liaison object.
        /// </summary>
        /// <param name="cOMPANY_ID">Initial value of the COMPANY_ID property.</param>
        public static GARVADEX_Liaison CreateGARVADEX_Liaison(int cOMPANY_ID) {
            GARVADEX_Liaison gARVADEX_Liaison = new GARVADEX_Liaison();
            gARVADEX_Liaison.COMPANY_ID = cOMPANY_ID;
            return gARVADEX_Liaison;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int COMPANY_ID {
            get {
                return _COMPANY_ID;
            }
            set {
                if ((_COMPANY_ID != value)) {
                    OnCOMPANY_IDChanging(value);
                    ReportPropertyChanging("COMPANY_ID");
                    _COMPANY_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COMPANY_ID");
                    OnCOMPANY_IDChanged();
                }
            }
        }
        private int _COMPANY_ID;
        partial void OnCOMPANY_IDChanging(int value);
        partial void OnCOMPANY_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_NAME {
            get {
                return _COMPANY_NAME;
            }
            set {
                OnCOMPANY_NAMEChanging(value);
                ReportPropertyChanging("COMPANY_NAME");
                _COMPANY_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_NAME");
                OnCOMPANY_NAMEChanged();
            }
        }
        private string _COMPANY_NAME;
        partial void OnCOMPANY_NAMEChanging(string value);
        partial void OnCOMPANY_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_ABBREV {
            get {
                return _COMPANY_ABBREV;
            }
            set {
                OnCOMPANY_ABBREVChanging(value);
                ReportPropertyChanging("COMPANY_ABBREV");
                _COMPANY_ABBREV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_ABBREV");
                OnCOMPANY_ABBREVChanged();
            }
        }
        private string _COMPANY_ABBREV;
        partial void OnCOMPANY_ABBREVChanging(string value);
        partial void OnCOMPANY_ABBREVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_GROUP {
            get {
                return _COMPANY_GROUP;
            }
            set {
                OnCOMPANY_GROUPChanging(value);
                ReportPropertyChanging("COMPANY_GROUP");
                _COMPANY_GROUP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_GROUP");
                OnCOMPANY_GROUPChanged();
            }
        }
        private string _COMPANY_GROUP;
        partial void OnCOMPANY_GROUPChanging(string value);
        partial void OnCOMPANY_GROUPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_LIAISON {
            get {
                return _COMPANY_LIAISON;
            }
            set {
                OnCOMPANY_LIAISONChanging(value);
                ReportPropertyChanging("COMPANY_LIAISON");
                _COMPANY_LIAISON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_LIAISON");
                OnCOMPANY_LIAISONChanged();
            }
        }
        private string _COMPANY_LIAISON;
        partial void OnCOMPANY_LIAISONChanging(string value);
        partial void OnCOMPANY_LIAISONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_GM {
            get {
                return _COMPANY_GM;
            }
            set {
                OnCOMPANY_GMChanging(value);
                ReportPropertyChanging("COMPANY_GM");
                _COMPANY_GM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_GM");
                OnCOMPANY_GMChanged();
            }
        }
        private string _COMPANY_GM;
        partial void OnCOMPANY_GMChanging(string value);
        partial void OnCOMPANY_GMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_CONTROLLER {
            get {
                return _COMPANY_CONTROLLER;
            }
            set {
                OnCOMPANY_CONTROLLERChanging(value);
                ReportPropertyChanging("COMPANY_CONTROLLER");
                _COMPANY_CONTROLLER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_CONTROLLER");
                OnCOMPANY_CONTROLLERChanged();
            }
        }
        private string _COMPANY_CONTROLLER;
        partial void OnCOMPANY_CONTROLLERChanging(string value);
        partial void OnCOMPANY_CONTROLLERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_BA {
            get {
                return _COMPANY_BA;
            }
            set {
                OnCOMPANY_BAChanging(value);
                ReportPropertyChanging("COMPANY_BA");
                _COMPANY_BA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_BA");
                OnCOMPANY_BAChanged();
            }
        }
        private string _COMPANY_BA;
        partial void OnCOMPANY_BAChanging(string value);
        partial void OnCOMPANY_BAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY_EMAIL {
            get {
                return _COMPANY_EMAIL;
            }
            set {
                OnCOMPANY_EMAILChanging(value);
                ReportPropertyChanging("COMPANY_EMAIL");
                _COMPANY_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_EMAIL");
                OnCOMPANY_EMAILChanged();
            }
        }
        private string _COMPANY_EMAIL;
        partial void OnCOMPANY_EMAILChanging(string value);
        partial void OnCOMPANY_EMAILChanged();
        #endregion
    }
    #endregion
    
}
