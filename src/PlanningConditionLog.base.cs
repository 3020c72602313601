#region " Imports "

using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Building;
using Welririx.CDR.Planning;

#endregion

namespace Welririx.CDR.Building
{
	/// <summary>
	///		The component that defines the structure and behaviour for the PlanningConditionLog
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class PlanningConditionLogBase : Welririx.Core.Business.Component, IPlanningConditionLogBase
	{
		/// <summary>
		///		The data storage class for the PlanningConditionLog Record
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0" )]
		public class PlanningConditionLogBaseData : ComponentData<PlanningConditionLogBase.PlanningConditionLogBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPLANPLCONDKEY;
			public int APPLANPLCONDLOGKEY;
			public string CHANGEBY;
			public System.DateTime CHANGEDTTM;
			public int CHANGETYPE;
			public string COMMENTS;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int STATUS;

			public PlanningConditionLogBaseData() : base( 11 )
			{}

			protected override void Copy( PlanningConditionLogBaseData from, PlanningConditionLogBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPLCONDKEY = from.APPLANPLCONDKEY;
				to.APPLANPLCONDLOGKEY = from.APPLANPLCONDLOGKEY;
				to.CHANGEBY = from.CHANGEBY;
				to.CHANGEDTTM = from.CHANGEDTTM;
				to.CHANGETYPE = from.CHANGETYPE;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUS = from.STATUS;
			}

			public override int GetColumnIndex( string name )
			{
				int index = -1;

				switch ( name.ToUpper() )
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APPLANPLCONDKEY":
						index = 2;
						break;
					case "APPLANPLCONDLOGKEY":
						index = 3;
						break;
					case "CHANGEBY":
						index = 4;
						break;
					case "CHANGEDTTM":
						index = 5;
						break;
					case "CHANGETYPE":
						index = 6;
						break;
					case "COMMENTS":
						index = 7;
						break;
					case "MODBY":
						index = 8;
						break;
					case "MODDTTM":
						index = 9;
						break;
					case "STATUS":
						index = 10;
						break;
				}

				return index;
			}
		}

		private PlanningConditionLogBaseData _planningConditionLogBaseData = new PlanningConditionLogBaseData();
		protected static SchemaTable m_SchemaTable;

		#region " Construction "

		public PlanningConditionLogBase() : base()
		{
			m_sTableName = "BLDGPLCONDLOG";

			KeyColumns.Add( new DBRef( m_sTableName, "APPLANPLCONDLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANPLCONDKEY", "APBLDGPLCONDKEY", "BLDGPLCOND" ) );

			SetDefaultValues();
		}

		/// <summary>
		///		This constructor will be used during deserialization
		/// </summary>
		public PlanningConditionLogBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "BLDGPLCONDLOG";

			KeyColumns.Add( new DBRef( m_sTableName, "APPLANPLCONDLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANPLCONDKEY", "APBLDGPLCONDKEY", "BLDGPLCOND" ) );

			SetDefaultValues();
		}
		#endregion

		#region " Public Methods "
		#endregion

		#region " Properties "

		public virtual string ChangedBy
		{
			get
			{
				if ( CanAutoLoad( "CHANGEBY" ) )
					LoadByKey();
			
				return ( _planningConditionLogBaseData.CHANGEBY );
			}
			set
			{
				if ( CanAutoLoad( "CHANGEBY" ) )
					LoadByKey();				

				bool isDirty = false;

				if ( _planningConditionLogBaseData.CHANGEBY != value )
				{
					_planningConditionLogBaseData.SetDirty( "CHANGEBY" );
					
					isDirty = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningConditionLogBaseData.SetNull( "CHANGEBY" );
					
					_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull( "CHANGEBY" );
					
					_planningConditionLogBaseData.CHANGEBY = value;
				}

				if ( isDirty )
					InternalOnPropertyChanged( "CHANGEBY", _planningConditionLogBaseData.CHANGEBY );
			}
		}

		public virtual DateTime ChangedDateTime
		{
			get
			{
				if ( CanAutoLoad( "CHANGEDTTM" ) )
					LoadByKey();
			
				return ( _planningConditionLogBaseData.CHANGEDTTM );
			}
			set
			{
				if ( CanAutoLoad( "CHANGEDTTM" ) )
					LoadByKey();				

				bool isDirty = false;

				if ( _planningConditionLogBaseData.CHANGEDTTM != value )
				{
					_planningConditionLogBaseData.SetDirty( "CHANGEDTTM" );
					
					isDirty = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningConditionLogBaseData.SetNull( "CHANGEDTTM" );
					
					_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull( "CHANGEDTTM" );
					
					_planningConditionLogBaseData.CHANGEDTTM = value;
				}

				if ( isDirty )
					InternalOnPropertyChanged( "CHANGEDTTM", _planningConditionLogBaseData.CHANGEDTTM );
			}
		}

		public virtual PlanningConditionChangeType ChangeType
		{
			get
			{
				if ( CanAutoLoad( "CHANGETYPE" ) )
					LoadByKey();

				return ( (PlanningConditionChangeType)_planningConditionLogBaseData.CHANGETYPE );
			}
			set
			{
				bool isDirty = false;

				if ( CanAutoLoad( "CHANGETYPE" ) )
					LoadByKey();
				

				if ( _planningConditionLogBaseData.CHANGETYPE != (int)value )
				{
					_planningConditionLogBaseData.SetDirty( "CHANGETYPE" );
					
					isDirty = true;
				}

				if ( value == 0 )
				{
					_planningConditionLogBaseData.SetNull( "CHANGETYPE" );
					
					_planningConditionLogBaseData.CHANGETYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull( "CHANGETYPE" );
					
					_planningConditionLogBaseData.CHANGETYPE = (int)value;
				}

				if ( isDirty )
					InternalOnPropertyChanged( "CHANGETYPE", _planningConditionLogBaseData.CHANGETYPE );
			}
		}

		public virtual string Comments
		{
			get
			{
				if ( CanAutoLoad( "COMMENTS" ) )
					LoadByKey();
			
				return ( _planningConditionLogBaseData.COMMENTS );
			}
			set
			{
				if ( CanAutoLoad( "COMMENTS" ) )
					LoadByKey();				

				bool isDirty = false;

				if ( _planningConditionLogBaseData.COMMENTS != value )
				{
					_planningConditionLogBaseData.SetDirty( "COMMENTS" );
					
					isDirty = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningConditionLogBaseData.SetNull( "COMMENTS" );
					
					_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull( "COMMENTS" );
					
					_planningConditionLogBaseData.COMMENTS = value;
				}

				if ( isDirty )
					InternalOnPropertyChanged( "COMMENTS", _planningConditionLogBaseData.COMMENTS );
			}
		}

		public virtual IPlanningCondition PlanningCondition
		{
			get
			{
				if ( CanAutoLoad( "APPLANPLCONDKEY" ) )
					LoadByKey();

				Result result = null;

				IComponent child = null;

				if ( _planningConditionLogBaseData.APPLANPLCONDKEY == NullDefault.IntDefault )
			{
				_planningConditionLogBaseData.APPLANPLCONDKEY = 1;

				_planningConditionLogBaseData.SetNotNull( "APPLANPLCONDKEY" );
			}
			result = GetChild( "Welririx.CDR.Building.PlanningCondition", "PlanningCondition", ref child, true );

				if ( result[0].Code == 30 )
					((IPlanningConditionBase)child).PlanningConditionKey = _planningConditionLogBaseData.APPLANPLCONDKEY;
				else
				{
					if ( child != null )
					{
						_planningConditionLogBaseData.APPLANPLCONDKEY = ((IPlanningConditionBase)child).PlanningConditionKey;
						
						InternalOnPropertyChanged( "APPLANPLCONDKEY", _planningConditionLogBaseData.APPLANPLCONDKEY );
					}
				}

				return( (IPlanningCondition)child );
			}
			set
			{
				if ( CanAutoLoad( "APPLANPLCONDKEY" ) )
					LoadByKey();

				bool isDirty = false;

				if ( ( value == null && _planningConditionLogBaseData.APPLANPLCONDKEY != NullDefault.IntDefault ) ||
					 ( value != null && _planningConditionLogBaseData.APPLANPLCONDKEY != ((IPlanningConditionBase)value).PlanningConditionKey ) )
				{
					_planningConditionLogBaseData.SetDirty( "APPLANPLCONDKEY" );
					
					isDirty = true;
				}

				if ( value == null || ((IPlanningConditionBase)value).PlanningConditionKey == 0  )
				{
					RemoveChild( "Welririx.CDR.Building.PlanningCondition", "PlanningCondition" );
					
					_planningConditionLogBaseData.APPLANPLCONDKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Building.PlanningCondition", "PlanningCondition", value );
					
					_planningConditionLogBaseData.APPLANPLCONDKEY = ((IPlanningConditionBase)value).PlanningConditionKey;
				}
				
				_planningConditionLogBaseData.SetNotNull( "APPLANPLCONDKEY" );

				if ( isDirty )
					InternalOnPropertyChanged( "APPLANPLCONDKEY", _planningConditionLogBaseData.APPLANPLCONDKEY );
			}
		}

		public virtual int PlanningConditionLogKey
		{
			get
			{
				return ( _planningConditionLogBaseData.APPLANPLCONDLOGKEY );
			}
			set
			{
				bool isParentDrty = false, isDirty = false;
					
				if ( _planningConditionLogBaseData.APPLANPLCONDLOGKEY != value )
				{
					_planningConditionLogBaseData.SetDirty( "APPLANPLCONDLOGKEY" );
					
					isDirty = true;
					
					IsValid = false;
					
					IsLoaded = false;
					
					isParentDrty = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningConditionLogBaseData.SetNull( "APPLANPLCONDLOGKEY" );
					
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull( "APPLANPLCONDLOGKEY" );
					
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = value;
				}

				if ( isParentDrty )
					NotifyParent();

				if ( isDirty )
					InternalOnPropertyChanged( "APPLANPLCONDLOGKEY", _planningConditionLogBaseData.APPLANPLCONDLOGKEY );
			}
		}

		public virtual IPlanningConditionStatus Status
		{
			get
			{
				if ( CanAutoLoad( "STATUS" ) )
					LoadByKey();

				Result result = null;

				IComponent child = null;

				if ( _planningConditionLogBaseData.STATUS == NullDefault.IntDefault )
			{
				_planningConditionLogBaseData.STATUS = 1;

				_planningConditionLogBaseData.SetNotNull( "STATUS" );
			}
			result = GetChild( "Welririx.CDR.Planning.PlanningConditionStatus", "Status", ref child, true );

				if ( result[0].Code == 30 )
					((IPlanningConditionStatusBase)child).PlanningConditionStatusKey = _planningConditionLogBaseData.STATUS;
				else
				{
					if ( child != null )
					{
						_planningConditionLogBaseData.STATUS = ((IPlanningConditionStatusBase)child).PlanningConditionStatusKey;
						
						InternalOnPropertyChanged( "STATUS", _planningConditionLogBaseData.STATUS );
					}
				}

				return( (IPlanningConditionStatus)child );
			}
			set
			{
				if ( CanAutoLoad( "STATUS" ) )
					LoadByKey();

				bool isDirty = false;

				if ( ( value == null && _planningConditionLogBaseData.STATUS != NullDefault.IntDefault ) ||
					 ( value != null && _planningConditionLogBaseData.STATUS != ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey ) )
				{
					_planningConditionLogBaseData.SetDirty( "STATUS" );
					
					isDirty = true;
				}

				if ( value == null || ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey == 0  )
				{
					RemoveChild( "Welririx.CDR.Planning.PlanningConditionStatus", "Status" );
					
					_planningConditionLogBaseData.STATUS = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Planning.PlanningConditionStatus", "Status", value );
					
					_planningConditionLogBaseData.STATUS = ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey;
				}
				
				_planningConditionLogBaseData.SetNotNull( "STATUS" );

				if ( isDirty )
					InternalOnPropertyChanged( "STATUS", _planningConditionLogBaseData.STATUS );
			}
		}

		#endregion

		#region " Overrides "

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			Result testResult = Result.Success;

			result = base.CheckAllRequired();

			return ( result );
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result testResult = Result.Success;
			
			result = base.CheckChildrenInDatabase();
			{
				if ( this.PlanningCondition != null )
				{
					testResult = this.PlanningCondition.CheckInDatabase();
					
					if ( !testResult.IsSuccess )
					{
						result = result.Add( new Result( 4243000, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"PlanningCondition"}) ) );
						
						result = result.Add( testResult );
					}		
					else if ( this.IsDirty( "APPLANPLCONDKEY" ) && !this.PlanningCondition.IsEffective && this.PlanningCondition.IsLoaded )
					{
						result = result.Add( new Result( 2029, ResultSeverity.Failure, LoadLocalString("Component_ErrorNotEffective", new String[]{"PlanningCondition" }) ) );
					}
					else
					{
						this.PlanningCondition = this.PlanningCondition;

					}			
				}
				
				if ( Status != null )
				{
					testResult = Status.CheckInDatabase();
					
					if ( !testResult.IsSuccess )
					{
						result = result.Add( new Result( 4243001, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"Status"}) ) );
						
						result = result.Add( testResult );
					}		
					else if ( this.IsDirty( "STATUS" ) && !Status.IsEffective && Status.IsLoaded )
					{
						result = result.Add( new Result( 2029, ResultSeverity.Failure, LoadLocalString("Component_ErrorNotEffective", new String[]{"Status" }) ) );
					}
					else
					{
						Status = Status;

					}			
				}
			}

			return ( result );
		}

		public override object GetDataValue( string name )
		{
			object val = null;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.ADDBY;
					
					break;
				}
				
				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.ADDDTTM;
					
					break;
				}
				
				case "APPLANPLCONDKEY":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.APPLANPLCONDKEY;
					
					break;
				}
				
				case "APPLANPLCONDLOGKEY":
				{
					val = _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
					
					break;
				}
				
				case "CHANGEBY":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.CHANGEBY;
					
					break;
				}
				
				case "CHANGEDTTM":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.CHANGEDTTM;
					
					break;
				}
				
				case "CHANGETYPE":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.CHANGETYPE;
					
					break;
				}
				
				case "COMMENTS":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.COMMENTS;
					
					break;
				}
				
				case "MODBY":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.MODBY;
					
					break;
				}
				
				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.MODDTTM;
					
					break;
				}
				
				case "STATUS":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					val = _planningConditionLogBaseData.STATUS;
					
					break;
				}
				
				default:
				{
					val = base.GetDataValue( name );
					
					break;
				}
			 }

			return val;
		}

		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;
			if ( !oFKRelationships.ContainsKey( "FK_BLDGPLCONDLOG_BLDGPLCOND1" ) )
			{
				var relation = new CRelation();

				relation.Name = "FK_BLDGPLCONDLOG_BLDGPLCOND";
				relation.FromProdFamAndTable = "CDR.Building.BLDGPLCONDLOG";
				relation.FromKey = "APPLANPLCONDKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGPLCOND";
				relation.ToKey = "APBLDGPLCONDKEY";
				relation.CommonID = "PlanningConditionLogEntries";

				oFKRelationships.Add( "FK_BLDGPLCONDLOG_BLDGPLCOND1", relation );
			}
			if ( !oFKRelationships.ContainsKey( "FK_BLDGPLCONDLOG_STAT1" ) )
			{
				var relation = new CRelation();

				relation.Name = "FK_BLDGPLCONDLOG_STAT";
				relation.FromProdFamAndTable = "CDR.Building.BLDGPLCONDLOG";
				relation.FromKey = "STATUS";
				relation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
				relation.ToKey = "APPLANPLCONDSTATUSKEY";
				relation.CommonID = "FK_BLDGPLCONDLOG_STAT";

				oFKRelationships.Add( "FK_BLDGPLCONDLOG_STAT1", relation );
			}

			return oResult;
		}

		/// <summary>
		///		This method will return a SchemaTable object that defines how the 
		///		PlanningConditionLog should be saved to the database.
		///		This method does not and should not handle Parent constructions.
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
						oTable = new SchemaTable();

						oTable.Name = "BLDGPLCONDLOG";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "PlanningConditionLog";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.PlanningConditionLog";
						oTable.TableType = TableType.Standard;
			
						var col_ADDBY = new SchemaColumn();
				
						col_ADDBY.Name = "ADDBY";
						col_ADDBY.CommonID = "AddedBy";
						col_ADDBY.DataType = "V";
						col_ADDBY.ParentObject = oTable;
						col_ADDBY.Length = 30;
						col_ADDBY.UseSearchOrder = 0;
						col_ADDBY.ShowSearchOrder = 0;
						col_ADDBY.DefaultValue = "";
						col_ADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add( "ADDBY", col_ADDBY );
			
						var col_ADDDTTM = new SchemaColumn();
				
						col_ADDDTTM.Name = "ADDDTTM";
						col_ADDDTTM.CommonID = "AddedDateTime";
						col_ADDDTTM.DataType = "T";
						col_ADDDTTM.ParentObject = oTable;
						col_ADDDTTM.Length = 0;
						col_ADDDTTM.UseSearchOrder = 0;
						col_ADDDTTM.ShowSearchOrder = 0;
						col_ADDDTTM.DefaultValue = "GETDATE()";
						col_ADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add( "ADDDTTM", col_ADDDTTM );
			
						var col_CHANGEBY = new SchemaColumn();
				
						col_CHANGEBY.Name = "CHANGEBY";
						col_CHANGEBY.CommonID = "ChangedBy";
						col_CHANGEBY.DataType = "V";
						col_CHANGEBY.ParentObject = oTable;
						col_CHANGEBY.Length = 30;
						col_CHANGEBY.UseSearchOrder = 0;
						col_CHANGEBY.ShowSearchOrder = 0;
						col_CHANGEBY.DefaultValue = "";
						col_CHANGEBY.HasCheckConstraint = false;
						
						oTable.Columns.Add( "CHANGEBY", col_CHANGEBY );
			
						var col_CHANGEDTTM = new SchemaColumn();
				
						col_CHANGEDTTM.Name = "CHANGEDTTM";
						col_CHANGEDTTM.CommonID = "ChangedDateTime";
						col_CHANGEDTTM.DataType = "T";
						col_CHANGEDTTM.ParentObject = oTable;
						col_CHANGEDTTM.Length = 0;
						col_CHANGEDTTM.UseSearchOrder = 0;
						col_CHANGEDTTM.ShowSearchOrder = 0;
						col_CHANGEDTTM.DefaultValue = "";
						col_CHANGEDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add( "CHANGEDTTM", col_CHANGEDTTM );
			
						var col_CHANGETYPE = new SchemaColumn();
				
						col_CHANGETYPE.Name = "CHANGETYPE";
						col_CHANGETYPE.CommonID = "ChangeType";
						col_CHANGETYPE.DataType = "I";
						col_CHANGETYPE.ParentObject = oTable;
						col_CHANGETYPE.Length = 0;
						col_CHANGETYPE.UseSearchOrder = 0;
						col_CHANGETYPE.ShowSearchOrder = 0;
						col_CHANGETYPE.DefaultValue = "0";
						col_CHANGETYPE.HasCheckConstraint = true;
						
						oTable.Columns.Add( "CHANGETYPE", col_CHANGETYPE );
			
						var col_COMMENTS = new SchemaColumn();
				
						col_COMMENTS.Name = "COMMENTS";
						col_COMMENTS.CommonID = "Comments";
						col_COMMENTS.DataType = "N";
						col_COMMENTS.ParentObject = oTable;
						col_COMMENTS.Length = 0;
						col_COMMENTS.UseSearchOrder = 0;
						col_COMMENTS.ShowSearchOrder = 0;
						col_COMMENTS.DefaultValue = "";
						col_COMMENTS.HasCheckConstraint = false;
						
						oTable.Columns.Add( "COMMENTS", col_COMMENTS );
			
						var col_MODBY = new SchemaColumn();
				
						col_MODBY.Name = "MODBY";
						col_MODBY.CommonID = "LastModifiedBy";
						col_MODBY.DataType = "V";
						col_MODBY.ParentObject = oTable;
						col_MODBY.Length = 30;
						col_MODBY.UseSearchOrder = 0;
						col_MODBY.ShowSearchOrder = 0;
						col_MODBY.DefaultValue = "";
						col_MODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add( "MODBY", col_MODBY );
			
						var col_MODDTTM = new SchemaColumn();
				
						col_MODDTTM.Name = "MODDTTM";
						col_MODDTTM.CommonID = "LastModifiedDateTime";
						col_MODDTTM.DataType = "T";
						col_MODDTTM.ParentObject = oTable;
						col_MODDTTM.Length = 0;
						col_MODDTTM.UseSearchOrder = 0;
						col_MODDTTM.ShowSearchOrder = 0;
						col_MODDTTM.DefaultValue = "";
						col_MODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add( "MODDTTM", col_MODDTTM );
			
						var col_APPLANPLCONDKEY = new SchemaColumn();
				
						col_APPLANPLCONDKEY.Name = "APPLANPLCONDKEY";
						col_APPLANPLCONDKEY.CommonID = "PlanningCondition";
						col_APPLANPLCONDKEY.DataType = "I";
						col_APPLANPLCONDKEY.ParentObject = oTable;
						col_APPLANPLCONDKEY.Length = 0;
						col_APPLANPLCONDKEY.UseSearchOrder = 0;
						col_APPLANPLCONDKEY.ShowSearchOrder = 0;
						col_APPLANPLCONDKEY.DefaultValue = "1";
						col_APPLANPLCONDKEY.HasCheckConstraint = false;
						col_APPLANPLCONDKEY.FKey = "CDR.Building.BLDGPLCOND";
						col_APPLANPLCONDKEY.FKeyAsCommonID = "CDR.Building.PlanningCondition";
						col_APPLANPLCONDKEY.FKeyColName = "APBLDGPLCONDKEY";
						
						oTable.Columns.Add( "APPLANPLCONDKEY", col_APPLANPLCONDKEY );
			
						var col_APPLANPLCONDLOGKEY = new SchemaColumn();
				
						col_APPLANPLCONDLOGKEY.Name = "APPLANPLCONDLOGKEY";
						col_APPLANPLCONDLOGKEY.CommonID = "PlanningConditionLogKey";
						col_APPLANPLCONDLOGKEY.DataType = "I";
						col_APPLANPLCONDLOGKEY.ParentObject = oTable;
						col_APPLANPLCONDLOGKEY.Length = 0;
						col_APPLANPLCONDLOGKEY.UseSearchOrder = 0;
						col_APPLANPLCONDLOGKEY.ShowSearchOrder = 0;
						col_APPLANPLCONDLOGKEY.DefaultValue = "";
						col_APPLANPLCONDLOGKEY.HasCheckConstraint = false;
						col_APPLANPLCONDLOGKEY.Key = "PRIMARY";
						col_APPLANPLCONDLOGKEY.RefTable = "ZEQ_BLDGPLCONDLOG";
						
						oTable.PrimaryKeyColl.Add( "APPLANPLCONDLOGKEY" );
						oTable.Columns.Add( "APPLANPLCONDLOGKEY", col_APPLANPLCONDLOGKEY );
			
						var col_STATUS = new SchemaColumn();
				
						col_STATUS.Name = "STATUS";
						col_STATUS.CommonID = "Status";
						col_STATUS.DataType = "I";
						col_STATUS.ParentObject = oTable;
						col_STATUS.Length = 0;
						col_STATUS.UseSearchOrder = 0;
						col_STATUS.ShowSearchOrder = 0;
						col_STATUS.DefaultValue = "1";
						col_STATUS.HasCheckConstraint = false;
						col_STATUS.FKey = "CDR.Planning.PLANPLCONDSTATUS";
						col_STATUS.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
						col_STATUS.FKeyColName = "APPLANPLCONDSTATUSKEY";
						
						oTable.Columns.Add( "STATUS", col_STATUS );
			
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return ( result );
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID)
		{

			return null;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable( out oTable );
			
			if ( result.IsSuccess )
			{ 
				result = AppendParentClassColumnsToSchema( ref oTable );
			}
			return ( result );
		}

		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is string )
					{
						if ( (string)value != _planningConditionLogBaseData.ADDBY )
						{
							_planningConditionLogBaseData.SetDirty( "ADDBY" );
							_planningConditionLogBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _planningConditionLogBaseData.ADDBY );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "ADDBY" );
						else
							_planningConditionLogBaseData.SetNotNull( "ADDBY" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));

					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is DateTime )
					{
						if ( (DateTime)value != _planningConditionLogBaseData.ADDDTTM )
						{
							_planningConditionLogBaseData.SetDirty( "ADDDTTM" );
							_planningConditionLogBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _planningConditionLogBaseData.ADDDTTM );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "ADDDTTM" );
						else
							_planningConditionLogBaseData.SetNotNull( "ADDDTTM" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));

					break;
				}

				case "APPLANPLCONDKEY":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is Int32 )
					{
						if ( (int)value != _planningConditionLogBaseData.APPLANPLCONDKEY )
						{
							_planningConditionLogBaseData.SetDirty( "APPLANPLCONDKEY" );
							_planningConditionLogBaseData.APPLANPLCONDKEY = (int)value;
							InternalOnPropertyChanged( "APPLANPLCONDKEY", _planningConditionLogBaseData.APPLANPLCONDKEY );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "APPLANPLCONDKEY" );
						else
							_planningConditionLogBaseData.SetNotNull( "APPLANPLCONDKEY" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));

					break;
				}

				case "APPLANPLCONDLOGKEY":
				{
					if ( value is int )
					{
						if ( (int)value != _planningConditionLogBaseData.APPLANPLCONDLOGKEY )
						{
							_planningConditionLogBaseData.SetDirty( "APPLANPLCONDLOGKEY" );
							IsValid = false;
							IsLoaded = false;
							_planningConditionLogBaseData.APPLANPLCONDLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "APPLANPLCONDLOGKEY", _planningConditionLogBaseData.APPLANPLCONDLOGKEY );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "APPLANPLCONDLOGKEY" );
						else
							_planningConditionLogBaseData.SetNotNull( "APPLANPLCONDLOGKEY" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));

					break;
				}

				case "CHANGEBY":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is string )
					{
						if ( (string)value != _planningConditionLogBaseData.CHANGEBY )
						{
							_planningConditionLogBaseData.SetDirty( "CHANGEBY" );
							_planningConditionLogBaseData.CHANGEBY = (string)value;
							InternalOnPropertyChanged( "CHANGEBY", _planningConditionLogBaseData.CHANGEBY );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "CHANGEBY" );
						else
							_planningConditionLogBaseData.SetNotNull( "CHANGEBY" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));

					break;
				}

				case "CHANGEDTTM":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is DateTime )
					{
						if ( (DateTime)value != _planningConditionLogBaseData.CHANGEDTTM )
						{
							_planningConditionLogBaseData.SetDirty( "CHANGEDTTM" );
							_planningConditionLogBaseData.CHANGEDTTM = (DateTime)value;
							InternalOnPropertyChanged( "CHANGEDTTM", _planningConditionLogBaseData.CHANGEDTTM );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "CHANGEDTTM" );
						else
							_planningConditionLogBaseData.SetNotNull( "CHANGEDTTM" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));

					break;
				}

				case "CHANGETYPE":
				{
					if ( CanAutoLoad( name ) )
						LoadByKey();

					if ( value is PlanningConditionChangeType ) 
						SetProperty("ChangeType", value);
					else if ( value is int )
					{
						if ( (int)value != _planningConditionLogBaseData.CHANGETYPE )
						{
							_planningConditionLogBaseData.SetDirty( "CHANGETYPE" );
							_planningConditionLogBaseData.CHANGETYPE = (int)value;
							InternalOnPropertyChanged( "CHANGETYPE", _planningConditionLogBaseData.CHANGETYPE );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "CHANGETYPE" );
						else
							_planningConditionLogBaseData.SetNotNull( "CHANGETYPE" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));

					break;
				}

				case "COMMENTS":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is string )
					{
						if ( (string)value != _planningConditionLogBaseData.COMMENTS )
						{
							_planningConditionLogBaseData.SetDirty( "COMMENTS" );
							_planningConditionLogBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged( "COMMENTS", _planningConditionLogBaseData.COMMENTS );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "COMMENTS" );
						else
							_planningConditionLogBaseData.SetNotNull( "COMMENTS" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));

					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is string )
					{
						if ( (string)value != _planningConditionLogBaseData.MODBY )
						{
							_planningConditionLogBaseData.SetDirty( "MODBY" );
							_planningConditionLogBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _planningConditionLogBaseData.MODBY );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "MODBY" );
						else
							_planningConditionLogBaseData.SetNotNull( "MODBY" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));

					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is DateTime )
					{
						if ( (DateTime)value != _planningConditionLogBaseData.MODDTTM )
						{
							_planningConditionLogBaseData.SetDirty( "MODDTTM" );
							_planningConditionLogBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _planningConditionLogBaseData.MODDTTM );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "MODDTTM" );
						else
							_planningConditionLogBaseData.SetNotNull( "MODDTTM" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));

					break;
				}

				case "STATUS":
				{
					if ( CanAutoLoad( name ) )
					LoadByKey();

					if ( value is Int32 )
					{
						if ( (int)value != _planningConditionLogBaseData.STATUS )
						{
							_planningConditionLogBaseData.SetDirty( "STATUS" );
							_planningConditionLogBaseData.STATUS = (int)value;
							InternalOnPropertyChanged( "STATUS", _planningConditionLogBaseData.STATUS );
						}

						if ( IsEmptyValue( value ) )
							_planningConditionLogBaseData.SetNull( "STATUS" );
						else
							_planningConditionLogBaseData.SetNotNull( "STATUS" );
					}
					else
						result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));

					break;
				}

				default:
					result = base.SetDataValue( name, value );
					
					break;
			}

			return ( result );
		}

		public override void SetDefaultValues()
		{
			_planningConditionLogBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.CHANGETYPE = 0;
			_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}


		/// <summary>
		///		Returns the underlying data storage class for the component.  Used
		///		internally by the component.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return( _planningConditionLogBaseData );
			}
		}

		#endregion

		#region " Private and Protected Methods "
		#endregion

		#region " Member Variables "

		private static object m_SchemaTableSync = new object();

		#endregion
	}
}
