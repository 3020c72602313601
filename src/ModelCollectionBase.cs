using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR.Building;
namespace Welririx.CDR.Building
{
    /// <summary>
    /// Summary description for ModelCollectionBase.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ModelCollectionBase : LinkComponentCollection, IModelCollectionBase
    {
        // Fields
        private Welririx.CDR.Building.ModelBase.ModelBaseData _modelBaseData = new Welririx.CDR.Building.ModelBase.ModelBaseData();

        // Methods
        public ModelCollectionBase() : base()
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

        public ModelCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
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
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.Model"; }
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
                if ( CanAutoLoad("APBUILDINGAPPLICATIONKEY") )
                {
                    LoadByKey();
                }
                return _modelBaseData.APBUILDINGAPPLICATIONKEY;
            }
            set
            {
                /////	Autoload
                if ( CanAutoLoad("APBUILDINGAPPLICATIONKEY") )
                {
                    LoadByKey();
                }
            
                bool bPropertyChanged = false;
                if (_modelBaseData.APBUILDINGAPPLICATIONKEY != value)
                {
                    _modelBaseData.SetDirty( "APBUILDINGAPPLICATIONKEY" );
                    bPropertyChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelBaseData .SetNull("APBUILDINGAPPLICATIONKEY");
                    _modelBaseData.APBUILDINGAPPLICATIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelBaseData.SetNotNull("APBUILDINGAPPLICATIONKEY");
                    _modelBaseData.APBUILDINGAPPLICATIONKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APBUILDINGAPPLICATIONKEY", _modelBaseData.APBUILDINGAPPLICATIONKEY);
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
                return _modelBaseData.APBLDGMODELKEY;
            }
            set
            {
                /////	Autoload load not required as a key
                bool newItemAdded = false;
                bool bPropertyChanged = false;
                if (_modelBaseData.APBLDGMODELKEY != value)
                {
                    _modelBaseData.SetDirty( "APBLDGMODELKEY" );
                    bPropertyChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    newItemAdded = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelBaseData .SetNull("APBLDGMODELKEY");
                    _modelBaseData.APBLDGMODELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelBaseData.SetNotNull("APBLDGMODELKEY");
                    _modelBaseData.APBLDGMODELKEY = value;
                }
			
                if( newItemAdded )
                {
                    NotifyParent();
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APBLDGMODELKEY", _modelBaseData.APBLDGMODELKEY);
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
                if ( CanAutoLoad("APPROJMODELKEY") )
                {
                    LoadByKey();
                }
                return _modelBaseData.APPROJMODELKEY;
            }
            set
            {
                /////	Autoload
                if ( CanAutoLoad("APPROJMODELKEY") )
                {
                    LoadByKey();
                }
            
                bool bPropertyChanged = false;
                if (_modelBaseData.APPROJMODELKEY != value)
                {
                    _modelBaseData.SetDirty( "APPROJMODELKEY" );
                    bPropertyChanged = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _modelBaseData .SetNull("APPROJMODELKEY");
                    _modelBaseData.APPROJMODELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _modelBaseData.SetNotNull("APPROJMODELKEY");
                    _modelBaseData.APPROJMODELKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged
                        ("APPROJMODELKEY", _modelBaseData.APPROJMODELKEY);
                }
            }
        }		

        /// <summary>
        ///		Gets the system license associated with the ModelCollection
        ///		
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits" ;
            }
        }

        /// <summary>
        ///		Provides access to the underlying ComponentData.
        ///		Only used internally.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _modelBaseData; }
        }

        // Methods
        /// <summary>
        /// This method is used to retrieve the data from members of the Program assembly.
        /// </summary>
        /// <param name="name">
        /// The name of the member to access
        /// </param>
        /// <returns>
        /// The value of the member
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                case "APBLDGMODELKEY":
                    oResult = _modelBaseData.APBLDGMODELKEY;
                    break;
                case "APBUILDINGAPPLICATIONKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    oResult = _modelBaseData.APBUILDINGAPPLICATIONKEY;
                    break;
                case "APPROJMODELKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    oResult = _modelBaseData.APPROJMODELKEY;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        } 

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ModelBase.GetSchemaTable(out oTable);
        }

        // Inherited from Component
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ModelBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method is used to invoke a member of the Program assembly.
        /// </summary>
        /// <param name="name">
        /// The name of the member to access
        /// </param>
        /// <param name="value">
        /// The new value of the member
        /// </param>
        /// <returns>
        /// Result
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "APBLDGMODELKEY":
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _modelBaseData.APBLDGMODELKEY)
                        {
                            _modelBaseData.SetDirty( "APBLDGMODELKEY" );
                            IsValid = false;
                            IsLoaded = false;
                            _modelBaseData.APBLDGMODELKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged
                                ("APBLDGMODELKEY", _modelBaseData.APBLDGMODELKEY);
                        }

                        if ( IsEmptyValue( value ) )
                        {
                            _modelBaseData .SetNull("APBLDGMODELKEY");
                        }
                        else
                        {
                            _modelBaseData.SetNotNull("APBLDGMODELKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (28011, ResultSeverity.Error,
                            LoadLocalString
                            ("Component_ErrorInvalidValue",
                            name,
                            "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;
                case "APBUILDINGAPPLICATIONKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _modelBaseData.APBUILDINGAPPLICATIONKEY)
                        {
                            _modelBaseData.SetDirty( "APBUILDINGAPPLICATIONKEY" );
                            _modelBaseData.APBUILDINGAPPLICATIONKEY = (System.Int32)value;
                            InternalOnPropertyChanged
                                ("APBUILDINGAPPLICATIONKEY", _modelBaseData.APBUILDINGAPPLICATIONKEY);
                        }

                        if ( IsEmptyValue( value ) )
                        {
                            _modelBaseData .SetNull("APBUILDINGAPPLICATIONKEY");
                        }
                        else
                        {
                            _modelBaseData.SetNotNull("APBUILDINGAPPLICATIONKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (28011, ResultSeverity.Error,
                            LoadLocalString
                            ("Component_ErrorInvalidValue",
                            name,
                            "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;
                case "APPROJMODELKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _modelBaseData.APPROJMODELKEY)
                        {
                            _modelBaseData.SetDirty( "APPROJMODELKEY" );
                            _modelBaseData.APPROJMODELKEY = (System.Int32)value;
                            InternalOnPropertyChanged
                                ("APPROJMODELKEY", _modelBaseData.APPROJMODELKEY);
                        }

                        if ( IsEmptyValue( value ) )
                        {
                            _modelBaseData .SetNull("APPROJMODELKEY");
                        }
                        else
                        {
                            _modelBaseData.SetNotNull("APPROJMODELKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (28011, ResultSeverity.Error,
                            LoadLocalString
                            ("Component_ErrorInvalidValue",
                            name,
                            "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        // Inherited Method Access

        /// <summary>
        ///		Sets the default values for the collection.
        /// </summary>
        public override void SetDefaultValues()
        {
            _modelBaseData.ADDBY = NullDefault.StringDefault;
            _modelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _modelBaseData.APBLDGMODELKEY = NullDefault.IntDefault;
            _modelBaseData.APBUILDINGAPPLICATIONKEY = NullDefault.IntDefault;
            _modelBaseData.APPROJMODELKEY = NullDefault.IntDefault;
            _modelBaseData.COMMENTS = NullDefault.StringDefault;
            _modelBaseData.MODBY = NullDefault.StringDefault;
            _modelBaseData.MODDTTM = NullDefault.DateTimeDefault;


            base.SetDefaultValues();
        }
    }
}
