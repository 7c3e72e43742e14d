using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TestProject.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class LiaisonsEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new LiaisonsEntities object using the connection string found in the 'LiaisonsEntities' section of the application configuration file.
        /// </summary>
        public LiaisonsEntities() : base("name=LiaisonsEntities", "LiaisonsEntities")
        {
            // Set in every constructor so the context behaves the same however it is built.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LiaisonsEntities object.
        /// </summary>
        public LiaisonsEntities(string connectionString) : base(connectionString, "LiaisonsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LiaisonsEntities object.
        /// </summary>
        public LiaisonsEntities(EntityConnection connection) : base(connection, "LiaisonsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<GARVADEX_Liaison> GARVADEX_Liaison
        {
            get
            {
                // The set is created on first access and reused for the lifetime of this context.
                if ((_GARVADEX_Liaison == null))
                {
                    // The string must match the entity set name in the model's container.
                    _GARVADEX_Liaison = base.CreateObjectSet<GARVADEX_Liaison>("GARVADEX_Liaison");
                }
                return _GARVADEX_Liaison;
            }
        }
        private ObjectSet<GARVADEX_Liaison> _GARVADEX_Liaison;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GARVADEX_Liaison EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGARVADEX_Liaison(GARVADEX_Liaison gARVADEX_Liaison)
        {
            // Attaches the object as Added, so the next SaveChanges inserts it.
            base.AddObject("GARVADEX_Liaison", gARVADEX_Liaison);
        }

        #endregion

        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GARVADEX_Liaison> SP_GET_LIAISONS()
        {
            // The name must match the function import in the model. Calling this runs the
            // procedure. The result can be enumerated only once. Rows use the default merge
            // option, so a row whose COMPANY_ID is already tracked by this context comes back as
            // the existing object, with its current values.
            return base.ExecuteFunction<GARVADEX_Liaison>("SP_GET_LIAISONS");
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GARVADEX_Liaison> SP_GET_LIAISONS(MergeOption mergeOption)
        {
            // Pass NoTracking to get rows without attaching them, or OverwriteChanges to refresh
            // rows already tracked.
            return base.ExecuteFunction<GARVADEX_Liaison>("SP_GET_LIAISONS", mergeOption);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LiaisonsModel", Name="GARVADEX_Liaison")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GARVADEX_Liaison : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GARVADEX_Liaison object.
        /// </summary>
        /// <param name="cOMPANY_ID">Initial value of the COMPANY_ID property.</param>
        public static GARVADEX_Liaison CreateGARVADEX_Liaison(global::System.Int32 cOMPANY_ID)
        {
            // Only the key is set; every string column starts as null, which the model allows.
            GARVADEX_Liaison gARVADEX_Liaison = new GARVADEX_Liaison();
            // Goes through the key setter, so change notifications fire even on a new object.
            gARVADEX_Liaison.COMPANY_ID = cOMPANY_ID;
            return gARVADEX_Liaison;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COMPANY_ID
        {
            get
            {
                return _COMPANY_ID;
            }
            set
            {
                // Skipping equal values means no change is reported. Changing the key of an entity
                // the context tracks is refused by the change tracker.
                if (_COMPANY_ID != value)
                {
                    // Changing must come before the assignment and Changed after it, because the
                    // tracker records the original value between the two.
                    ReportPropertyChanging("COMPANY_ID");
                    _COMPANY_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COMPANY_ID");
                }
            }
        }
        private global::System.Int32 _COMPANY_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_NAME
        {
            get
            {
                return _COMPANY_NAME;
            }
            set
            {
                // Unlike the key setter, this reports a change even when the same value is
                // assigned.
                ReportPropertyChanging("COMPANY_NAME");
                // True allows null, matching IsNullable on the attribute; with false, a null would
                // throw.
                _COMPANY_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_NAME");
            }
        }
        private global::System.String _COMPANY_NAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_ABBREV
        {
            get
            {
                return _COMPANY_ABBREV;
            }
            set
            {
                ReportPropertyChanging("COMPANY_ABBREV");
                _COMPANY_ABBREV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_ABBREV");
            }
        }
        private global::System.String _COMPANY_ABBREV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_GROUP
        {
            get
            {
                return _COMPANY_GROUP;
            }
            set
            {
                ReportPropertyChanging("COMPANY_GROUP");
                _COMPANY_GROUP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_GROUP");
            }
        }
        private global::System.String _COMPANY_GROUP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_LIAISON
        {
            get
            {
                return _COMPANY_LIAISON;
            }
            set
            {
                ReportPropertyChanging("COMPANY_LIAISON");
                _COMPANY_LIAISON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_LIAISON");
            }
        }
        private global::System.String _COMPANY_LIAISON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_GM
        {
            get
            {
                return _COMPANY_GM;
            }
            set
            {
                ReportPropertyChanging("COMPANY_GM");
                _COMPANY_GM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_GM");
            }
        }
        private global::System.String _COMPANY_GM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_CONTROLLER
        {
            get
            {
                return _COMPANY_CONTROLLER;
            }
            set
            {
                ReportPropertyChanging("COMPANY_CONTROLLER");
                _COMPANY_CONTROLLER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_CONTROLLER");
            }
        }
        private global::System.String _COMPANY_CONTROLLER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_BA
        {
            get
            {
                return _COMPANY_BA;
            }
            set
            {
                ReportPropertyChanging("COMPANY_BA");
                _COMPANY_BA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_BA");
            }
        }
        private global::System.String _COMPANY_BA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_EMAIL
        {
            get
            {
                return _COMPANY_EMAIL;
            }
            set
            {
                ReportPropertyChanging("COMPANY_EMAIL");
                _COMPANY_EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY_EMAIL");
            }
        }
        private global::System.String _COMPANY_EMAIL;

        #endregion
    
    }

    #endregion
    
}
