using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Exceptions;
using Welririx.Core.Validation;
using Welririx.Core.Validation.Rules;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Building;
namespace Welririx.CDR.Building
{
    /// <summary>
    /// Summary description for Model.
    /// </summary>
    [Serializable]
    [GeneratedCode("D1 8.4.0.0@1510 (trunk)", "8.4.0.0")]
    public abstract partial class ModelBase : LinkComponent
    {
        public  class ModelBaseData : ComponentData
        {
            // Fields
            public string ADDBY = NullDefault.StringDefault;
            public DateTime ADDDTTM = NullDefault.DateTimeDefault;
            public int APBLDGMODELKEY = NullDefault.IntDefault;
            public int APBUILDINGAPPLICATIONKEY = NullDefault.IntDefault;
            public int APPROJMODELKEY = NullDefault.IntDefault;
            public string COMMENTS = NullDefault.StringDefault;
            public string MODBY = NullDefault.StringDefault;
            public DateTime MODDTTM = NullDefault.DateTimeDefault;

            // Methods
            public ModelBaseData() : base()
            {
            }
        }

        // Inherited Constructor Access

        /// <summary>
        ///Constructor, specifies no initial data values.
        ///</summary> 
        public ModelBase() : base()
        {
            // Model data table properties
            // Table name
            m_sTableName = "BLDGMODEL";

            // Table Keys
            this.KeyColumns.Add( new DBRef( m_sTableName, "APBLDGMODELKEY" ) );

            // Parent Linkage
            this.ParentLinkages.Add( new DBParentLinkage( "APBUILDINGAPPLICATIONKEY", "APBLDGKEY", "BLDGAPPL" ) );
            this.ParentLinkages.Add( new DBParentLinkage( "APPROJMODELKEY", "PROJMODELKEY", "PROJMODEL" ) );

            // Setup default values
            this.SetDefaultValues();
        }

        // This constructor is needed for serialization
        public ModelBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Model data table properties
            // Table name
            m_sTableName = "BLDGMODEL";

            // Table Keys
            this.KeyColumns.Add( new DBRef( m_sTableName, "APBLDGMODELKEY" ) );

            // Parent Linkage
            this.ParentLinkages.Add( new DBParentLinkage( "APBUILDINGAPPLICATIONKEY", "APBLDGKEY", "BLDGAPPL" ) );
            this.ParentLinkages.Add( new DBParentLinkage( "APPROJMODELKEY", "PROJMODELKEY", "PROJMODEL" ) );

            // Setup default values
            this.SetDefaultValues();
        }

        // Properties
        #region ModelBase Properties
        /// <summary>
        ///		Stores accounting information about the Created By attributes.		
        /// </summary>
        public System.String AddBy
        {
            get
            {
                //////	Autoload not required for AddBy
                return _modelData.ADDBY;
            }
        }

        /// <summary>
        ///		Stores accounting information about the Created Date attributes.		
        /// </summary>
        public System.DateTime AddDate
        {
            get
            {
                //////	Autoload not required for AddDate
                return _modelData.ADDDTTM;
            }
        }

        /// <summary>
        ///		The BUILDING Application Key.
        ///		
        ///		SQL Server:	INTEGER
        ///		CACHE:	INTEGER
        ///		OLEDB:	INTEGER
        ///		ODBC:	INTEGER
        ///		Oracle:	NUMBER(10)
        /// </summary>
        /// <Remarks>
        ///	Mandatory Property: This property is mandatory to have a valid value.
        ///	</Remarks>
        public virtual System.Int32 BuildingApplication
        {
            get
            {
                /////	Autoload
                if (CanAutoLoad(this.BuildingApplicationProperty.ColumnName))
                {
                    LoadByKey();
                }
                return _modelData.APBUILDINGAPPLICATIONKEY;
            }
            set
            {
                /////	Autoload
                if (CanAutoLoad(this.BuildingApplicationProperty.ColumnName))
                {
                    LoadByKey();
                }
            
                bool bPropertyChanged = false;
                if (_modelData.APBUILDINGAPPLICATIONKEY != value)
                {
                    _modelData.SetDirty( "APBUILDINGAPPLICATIONKEY" );
                    bPropertyChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelData .SetNull("APBUILDINGAPPLICATIONKEY");
                    _modelData.APBUILDINGAPPLICATIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelData.SetNotNull("APBUILDINGAPPLICATIONKEY");
                    _modelData.APBUILDINGAPPLICATIONKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APBUILDINGAPPLICATIONKEY", _modelData.APBUILDINGAPPLICATIONKEY);
                }
            }
        }		


        /// <summary>
        ///		This property contains the value of the Model Key.
        ///		
        ///		SQL Server:	INTEGER
        ///		CACHE:	INTEGER
        ///		OLEDB:	INTEGER
        ///		ODBC:	INTEGER
        ///		Oracle:	NUMBER(10)
        /// </summary>
        /// <Remarks>
        ///	Mandatory Property: This property is mandatory to have a valid value.
        ///	</Remarks>
        public virtual System.Int32 BuildingModelKey
        {
            get
            {
                /////	Autoload load not required as a key
                return _modelData.APBLDGMODELKEY;
            }
            set
            {
                /////	Autoload load not required as a key
                bool newItemAdded = false;
                bool bPropertyChanged = false;
                if (_modelData.APBLDGMODELKEY != value)
                {
                    _modelData.SetDirty( "APBLDGMODELKEY" );
                    bPropertyChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    newItemAdded = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelData .SetNull("APBLDGMODELKEY");
                    _modelData.APBLDGMODELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelData.SetNotNull("APBLDGMODELKEY");
                    _modelData.APBLDGMODELKEY = value;
                }
			
                if( newItemAdded )
                {
                    NotifyParent();
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APBLDGMODELKEY", _modelData.APBLDGMODELKEY);
                }
            }
        }		


        /// <summary>
        ///		The PROJECT Model Unique Identifier.
        ///		
        ///		SQL Server:	INTEGER
        ///		CACHE:	INTEGER
        ///		OLEDB:	INTEGER
        ///		ODBC:	INTEGER
        ///		Oracle:	NUMBER(10)
        /// </summary>
        /// <Remarks>
        ///	Mandatory Property: This property is mandatory to have a valid value.
        ///	</Remarks>
        public virtual System.Int32 ProjectModel
        {
            get
            {
                /////	Autoload
                if (CanAutoLoad(this.ProjectModelProperty.ColumnName))
                {
                    LoadByKey();
                }
                return _modelData.APPROJMODELKEY;
            }
            set
            {
                /////	Autoload
                if (CanAutoLoad(this.ProjectModelProperty.ColumnName))
                {
                    LoadByKey();
                }
            
                bool bPropertyChanged = false;
                if (_modelData.APPROJMODELKEY != value)
                {
                    _modelData.SetDirty( "APPROJMODELKEY" );
                    bPropertyChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelData .SetNull("APPROJMODELKEY");
                    _modelData.APPROJMODELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelData.SetNotNull("APPROJMODELKEY");
                    _modelData.APPROJMODELKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APPROJMODELKEY", _modelData.APPROJMODELKEY);
                }
            }
        }		

        /// <summary>
        ///		Miscellaneous comments.
        ///		
        ///		SQL Server:	VARCHAR(5000)
        ///		CACHE:	VARCHAR(5000)
        ///		OLEDB:	VARCHAR(5000)
        ///		ODBC:	VARCHAR(5000
        ///		Oracle:	VARCHAR2(5000)
        /// </summary>
        /// <Remarks>
        ///	Mandatory Property: This property is mandatory to have a valid value.
        ///	</Remarks>
        public System.String Comments
        {
            get
            {
                //////	Autoload not required for Comments
                return _modelData.COMMENTS;
            }
            set
            {
                //////	Autoload not required for Comments
                bool bPropertyChanged = false;
                if (_modelData.COMMENTS != value)
                {
                    _modelData.SetDirty( "Comments" );
                    bPropertyChanged = true;
                }
                if ( Component.IsEmptyValue( value ) )
                {
                    _modelData .SetNull("COMMENTS");
                    _modelData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _modelData.SetNotNull("COMMENTS");
                    _modelData.COMMENTS = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("Comments", _modelData.COMMENTS);
                }
            }
        }		

        public override string SystemLicense
        {
            get
            { return "CDR Building Permits"; }
        }

        /// <summary>
        ///		Stores accounting information about the Modified By attributes.		
        /// </summary>
        public System.String ModBy
        {
            get
            {
                //////	Autoload not required for ModBy
                return _modelData.MODBY;
            }
        }

        /// <summary>
        ///		Stores accounting information about the Modified Date attributes.		
        /// </summary>
        public System.DateTime ModDate
        {
            get
            {
                //////	Autoload not required for ModDate
                return _modelData.MODDTTM;
            }
        }
        #endregion

        #region Bundles
        #region LVElements

        public static TableColumnCollection LVElements;

        public static TableColumnCollection LVTheNewElements;


        #endregion
        #endregion
    }
}
