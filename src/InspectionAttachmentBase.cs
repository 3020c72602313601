namespace Welririx.CDR.Building
{
	using System ;
	using System.Xml.Serialization ;
	using System.Runtime.Serialization ;
	using Welririx.Core ;
	using Welririx.Core.Attributes;
	using Welririx.Core.Attachments;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionAttachmentBase : Welririx.Core.Attachments.AttachmentLink, Welririx.CDR.Building.IInspectionAttachmentBase
	{
		/// <summary>
		/// Structure that holds the state of the InspectionAttachmentBase component.
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionAttachmentBaseData : Welririx.Core.Business.ComponentData<InspectionAttachmentBaseData>
		{
			/// <summary>
			/// Public constructor of the InspectionAttachmentBaseData structure.
			/// </summary>
			public InspectionAttachmentBaseData()
				: base(7)
			{
			}

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGINSPKEY;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
					break;
					case "ADDDTTM":
						nIndex = 1;
					break;
					case "APBLDGINSPKEY":
						nIndex = 2;
					break;
					case "ATTCHMTKEY":
						nIndex = 3;
					break;
					case "DEFATTCHMT":
						nIndex = 4;
					break;
					case "MODBY":
						nIndex = 5;
					break;
					case "MODDTTM":
						nIndex = 6;
					break;
				}

				return nIndex;
			}

			protected override void Copy(InspectionAttachmentBaseData from,
				InspectionAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGINSPKEY = from.APBLDGINSPKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#region private local variables
	
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null ;
		private static object m_SchemaTableSync = new Object();

		private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData() ;
		#endregion			

		#region Public constructors

		public InspectionAttachmentBase () 
		{
			m_sTableName = "ATTCHMTBLDGINSP";

			this.KeyColumns.Add (new DBRef (m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add (new DBRef (m_sTableName, "APBLDGINSPKEY"));
			this.ParentLinkages.Add (new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));

			SetDefaultValues() ;
		}

		public InspectionAttachmentBase (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "ATTCHMTBLDGINSP";

			this.KeyColumns.Add (new DBRef (m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add (new DBRef (m_sTableName, "APBLDGINSPKEY"));
			this.ParentLinkages.Add (new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));

			SetDefaultValues() ;
		}

		#endregion // Public Constructors
		#region Public properties

		
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				Result oResult=null;
				IComponent ocAttachment=null;
			
				if (this._inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					this._inspectionAttachmentBaseData.ATTCHMTKEY = 1;

					this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				oResult = GetChild ("Welririx.Core.Attachments.Attachment", "Attachment",ref ocAttachment,true);

				if(oResult[0].Code == 30 )
				{
					((IAttachmentBase)ocAttachment).AttachmentKey = this._inspectionAttachmentBaseData.ATTCHMTKEY;
				}
				else if (ocAttachment != null)
				{
					this._inspectionAttachmentBaseData.ATTCHMTKEY= ((IAttachmentBase)ocAttachment).AttachmentKey;

					InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
				}

				return (Welririx.Core.Attachments.IAttachment)ocAttachment;
			}
			set
			{
				bool bCoCNeedsNotification = false;
				bool bRaiseProperyChangedEvent = false;

				if ((value == null && this._inspectionAttachmentBaseData.ATTCHMTKEY !=  NullDefault.IntDefault) ||
					(value != null && this._inspectionAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))
				{
					this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bRaiseProperyChangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					bCoCNeedsNotification = true;
				}

				if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment","Attachment");

					this._inspectionAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment","Attachment",(IComponent)value);

					this._inspectionAttachmentBaseData.ATTCHMTKEY= ((IAttachmentBase)value).AttachmentKey;
				}

				this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (bCoCNeedsNotification)
				{
					NotifyParent();
				}

				if (bRaiseProperyChangedEvent)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		public virtual Welririx.CDR.Building.IInspection Inspection
		{
			get
			{
				Result oResult=null;
				IComponent ocInspection=null;
			
				if (this._inspectionAttachmentBaseData.APBLDGINSPKEY == NullDefault.IntDefault)
				{
					this._inspectionAttachmentBaseData.APBLDGINSPKEY = 1;

					this._inspectionAttachmentBaseData.SetNotNull("APBLDGINSPKEY");
				}

				oResult = GetChild ("Welririx.CDR.Building.Inspection", "Inspection",ref ocInspection,true);

				if(oResult[0].Code == 30 )
				{
					((IInspectionBase)ocInspection).InspectionKey = this._inspectionAttachmentBaseData.APBLDGINSPKEY;
				}
				else if (ocInspection != null)
				{
					this._inspectionAttachmentBaseData.APBLDGINSPKEY= ((IInspectionBase)ocInspection).InspectionKey;

					InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionAttachmentBaseData.APBLDGINSPKEY);
				}

				return (Welririx.CDR.Building.IInspection)ocInspection;
			}
			set
			{
				bool bCoCNeedsNotification = false;
				bool bRaiseProperyChangedEvent = false;

				if ((value == null && this._inspectionAttachmentBaseData.APBLDGINSPKEY !=  NullDefault.IntDefault) ||
					(value != null && this._inspectionAttachmentBaseData.APBLDGINSPKEY != ((IInspectionBase)value).InspectionKey))
				{
					this._inspectionAttachmentBaseData.SetDirty("APBLDGINSPKEY");
					bRaiseProperyChangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					bCoCNeedsNotification = true;
				}

				if (value == null || ((IInspectionBase)value).InspectionKey== 0)
				{
					RemoveChild("Welririx.CDR.Building.Inspection","Inspection");

					this._inspectionAttachmentBaseData.APBLDGINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.Inspection","Inspection",(IComponent)value);

					this._inspectionAttachmentBaseData.APBLDGINSPKEY= ((IInspectionBase)value).InspectionKey;
				}

				this._inspectionAttachmentBaseData.SetNotNull("APBLDGINSPKEY");

				if (bCoCNeedsNotification)
				{
					NotifyParent();
				}

				if (bRaiseProperyChangedEvent)
				{
					InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionAttachmentBaseData.APBLDGINSPKEY);
				}
			}
		}

		public virtual bool IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}

				return this._inspectionAttachmentBaseData.DEFATTCHMT == "Y" ;
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}

				bool bDataHasChanged = false ;

				if (this._inspectionAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
					bDataHasChanged = true ;
				}

				if (Component.IsEmptyValue (value))
				{
					this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
					this._inspectionAttachmentBaseData.DEFATTCHMT="N";
				}
				else
				{
					this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
					this._inspectionAttachmentBaseData.DEFATTCHMT=value ? "Y" : "N";
				}


				if (bDataHasChanged)
				{
					InternalOnPropertyChanged("DEFATTCHMT", this._inspectionAttachmentBaseData.DEFATTCHMT);
				}
			}
		}

		#endregion

		#region Public methods

		#region GetFKRelationships methods

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success ;

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTBLDGINSP_ATTCHMTKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation;

				oRelation = new Welririx.Core.Data.CRelation();

				oRelation.Name = "FK_ATTCHMTBLDGINSP_ATTCHMTKEY" ;
				oRelation.FromProdFamAndTable = "CDR.Building.ATTCHMTBLDGINSP" ;
				oRelation.FromKey = "ATTCHMTKEY" ;
				oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT" ;
				oRelation.ToKey = "ATTCHMTKEY" ;
				oRelation.CommonID = "InspectionAttachments";

				oFKRelationships.Add( "FK_ATTCHMTBLDGINSP_ATTCHMTKEY1",  oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTBLDGINSP_BLDGINSPKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation;

				oRelation = new Welririx.Core.Data.CRelation();

				oRelation.Name = "FK_ATTCHMTBLDGINSP_BLDGINSPKEY" ;
				oRelation.FromProdFamAndTable = "CDR.Building.ATTCHMTBLDGINSP" ;
				oRelation.FromKey = "APBLDGINSPKEY" ;
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGINSP" ;
				oRelation.ToKey = "APBLDGINSPKEY" ;
				oRelation.CommonID = "InspectionAttachments";

				oFKRelationships.Add( "FK_ATTCHMTBLDGINSP_BLDGINSPKEY1",  oRelation);
			}

			return oResult ;
		}
		#endregion

		#region GetSchemaTable methods

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success ;
		
			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
						Welririx.Core.Data.SchemaColumn oSchemaColumn;

						oTable = new Welririx.Core.Data.SchemaTable ();
			
						oTable.Name = "ATTCHMTBLDGINSP";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "InspectionAttachment";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.InspectionAttachment";
						oTable.TableType = Welririx.Core.Data.TableType.Permanent | Welririx.Core.Data.TableType.HasAudit;

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 30;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;

						oTable.Columns.Add( "ADDBY", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 0;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;

						oTable.Columns.Add( "ADDDTTM", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "ATTCHMTKEY";
						oSchemaColumn.CommonID = "Attachment";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 0;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Core.Attachments.ATTCHMT";
						oSchemaColumn.FKeyAsCommonID = "Core.Attachments.Attachment";
						oSchemaColumn.FKeyColName = "ATTCHMTKEY";
						oSchemaColumn.Key = "PRIMARY";

						oTable.PrimaryKeyColl.Add ("ATTCHMTKEY");

						oTable.Columns.Add( "ATTCHMTKEY", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "APBLDGINSPKEY";
						oSchemaColumn.CommonID = "Inspection";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 0;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "CDR.Building.BLDGINSP";
						oSchemaColumn.FKeyAsCommonID = "CDR.Building.Inspection";
						oSchemaColumn.FKeyColName = "APBLDGINSPKEY";
						oSchemaColumn.Key = "PRIMARY";

						oTable.PrimaryKeyColl.Add ("APBLDGINSPKEY");

						oTable.Columns.Add( "APBLDGINSPKEY", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "DEFATTCHMT";
						oSchemaColumn.CommonID = "IsDefault";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 1;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "N";
						oSchemaColumn.HasCheckConstraint = true;

						oTable.Columns.Add( "DEFATTCHMT", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 30;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;

						oTable.Columns.Add( "MODBY", oSchemaColumn);

						oSchemaColumn = new Welririx.Core.Data.SchemaColumn ();

						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = ( short ) 0;
						oSchemaColumn.UseSearchOrder = ( short ) 0;
						oSchemaColumn.ShowSearchOrder = ( short ) 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;

						oTable.Columns.Add( "MODDTTM", oSchemaColumn);

						m_SchemaTable = oTable ;
					}
				}
			}
			oTable = m_SchemaTable; 
		  
			return oResult ;
		}

		/// <summary>
		/// Gets the TableName From a CommonID that is the 
		/// current class is the parent of.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the child collection.</param>
		/// <returns>The table name of the child collection, or null.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;

			return sTableName ;			
		}
		#endregion

		#endregion

		#region Protected/Friend methods
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success ;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema (ref oTable);
			}

			return oResult ;
		}

		

		#region CheckAllRequired methods
		protected override Result CheckAllRequired()
		{
			Result retVal=Result.Success ;
			Result coARetVal=Result.Success ;
		
			retVal = base.CheckAllRequired();

		if (this.Attachment != null)
			{
				coARetVal = ((IComponent)this.Attachment).CheckRequiredIDs();
			}

			if (this.Attachment == null || ((IComponent)this.Attachment).IsNullRec || IsNull("ATTCHMTKEY") || !coARetVal.IsSuccess)
			{
				retVal = retVal.Add(coARetVal);
				retVal = retVal.Add(new Result(3556002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Attachment",  "InspectionAttachment"})));
			}
			if (this.Inspection != null)
			{
				coARetVal = ((IComponent)this.Inspection).CheckRequiredIDs();
			}

			if (this.Inspection == null || ((IComponent)this.Inspection).IsNullRec || IsNull("APBLDGINSPKEY") || !coARetVal.IsSuccess)
			{
				retVal = retVal.Add(coARetVal);
				retVal = retVal.Add(new Result(3556000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Inspection",  "InspectionAttachment"})));
			}

			return retVal;
		}
		#endregion

		#region CheckChildrenInDatabase methods

		protected override Result CheckChildrenInDatabase()
		{
			Result retVal=Result.Success ;
			Result coARetVal=Result.Success ;

			retVal = base.CheckChildrenInDatabase();

			if (this.Attachment != null)
			{

				coARetVal = ((IComponent)this.Attachment).CheckInDatabase();

				if (!coARetVal.IsSuccess)
				{
					retVal = retVal.Add(new Result(3556003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Attachment"})));
					retVal = retVal.Add(coARetVal);
				}
				else if (IsDirty("ATTCHMTKEY") && !((IComponent)this.Attachment).IsEffective && ((IReadOnlyComponent)this.Attachment).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Attachment"})));
				}
				else
				{
					// enforce CofC rules
					this.Attachment = this.Attachment;
				}
			}
			if (this.Inspection != null)
			{

				coARetVal = ((IComponent)this.Inspection).CheckInDatabase();

				if (!coARetVal.IsSuccess)
				{
					retVal = retVal.Add(new Result(3556001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Inspection"})));
					retVal = retVal.Add(coARetVal);
				}
				else if (IsDirty("APBLDGINSPKEY") && !((IComponent)this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Inspection"})));
				}
				else
				{
					// enforce CofC rules
					this.Inspection = this.Inspection;
				}
			}
			return retVal;
		}
		#endregion

		#region GetDataValue methods
		public override object GetDataValue(string name)
		{
			object retVal = null ;

			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					retVal = this._inspectionAttachmentBaseData.ADDBY ;
				break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					retVal = this._inspectionAttachmentBaseData.ADDDTTM ;
				break;
				case "APBLDGINSPKEY" :
					retVal = this._inspectionAttachmentBaseData.APBLDGINSPKEY ;
				break;
				case "ATTCHMTKEY" :
					retVal = this._inspectionAttachmentBaseData.ATTCHMTKEY ;
				break;
				case "DEFATTCHMT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					retVal = this._inspectionAttachmentBaseData.DEFATTCHMT ;
				break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					retVal = this._inspectionAttachmentBaseData.MODBY ;
				break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					retVal = this._inspectionAttachmentBaseData.MODDTTM ;
				break;
			    default :
					retVal = base.GetDataValue(name);
			    break;
			}

			return retVal ;
		}
		#endregion

		#region SetDataValue methods

		public override Result SetDataValue(string name,
			object value)
		{
			Result retVal = Result.Success ;

			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
                    if ((string)value != this._inspectionAttachmentBaseData.ADDBY)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("ADDBY");
							this._inspectionAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._inspectionAttachmentBaseData.ADDBY);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
                    if ((DateTime)value != this._inspectionAttachmentBaseData.ADDDTTM)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("ADDDTTM");
							this._inspectionAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._inspectionAttachmentBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				break;
				case "APBLDGINSPKEY" :
					if (value is int)
					{
                    if ((int)value != this._inspectionAttachmentBaseData.APBLDGINSPKEY)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("APBLDGINSPKEY");
							IsValid = false;
							IsLoaded = false;

							this._inspectionAttachmentBaseData.APBLDGINSPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionAttachmentBaseData.APBLDGINSPKEY);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("APBLDGINSPKEY");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("APBLDGINSPKEY");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}

			break;
				case "ATTCHMTKEY" :
					if (value is int)
					{
                    if ((int)value != this._inspectionAttachmentBaseData.ATTCHMTKEY)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;

							this._inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}

			break;
				case "DEFATTCHMT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
                    if ((string)value != this._inspectionAttachmentBaseData.DEFATTCHMT)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
							this._inspectionAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", this._inspectionAttachmentBaseData.DEFATTCHMT);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
                    if ((string)value != this._inspectionAttachmentBaseData.MODBY)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("MODBY");
							this._inspectionAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._inspectionAttachmentBaseData.MODBY);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
                    if ((DateTime)value != this._inspectionAttachmentBaseData.MODDTTM)
		                    {
							this._inspectionAttachmentBaseData.SetDirty("MODDTTM");
							this._inspectionAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._inspectionAttachmentBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue (value))
						{
							this._inspectionAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._inspectionAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						retVal = new Result (28011,ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
				break;
				
				default :
			retVal = base.SetDataValue(name, value);
				break;
			}

			return retVal ;
		}
		#endregion

		#region SetDefaultValues methods
		public override void SetDefaultValues()
		{
			this._inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionAttachmentBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			this._inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			this._inspectionAttachmentBaseData.DEFATTCHMT = "N";
			this._inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			
			base.SetDefaultValues() ;
		}
		#endregion

		#endregion // End of Protected/Friend methods

		#region System License implementation

		/// <summary>
		/// Returns the system license this object belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits" ; } 
		}
		#endregion

		#region Underlying Data Store Accessor
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTRA_ASSEMBLY)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return this._inspectionAttachmentBaseData; }
		}	
		#endregion
	}
}
