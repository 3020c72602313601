namespace Welririx.CDR.Building 
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attachments;

	/// <summary>
	/// A generated component.<br />
	/// Represents a collection of <see cref="InspectionAttachment"/> components.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionAttachmentCollectionBase : AttachmentLinkCollection,
		IInspectionAttachmentCollectionBase
	{ 	
		#region Fields

		/// <summary>
		/// Contains all the [InspectionAttachmentBase] data.
		/// </summary>
		private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = 
			new InspectionAttachmentBase.InspectionAttachmentBaseData();
		
		#endregion

		#region Constructors	
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public InspectionAttachmentCollectionBase()
		{
			// Init
			m_sTableName = "ATTCHMTBLDGINSP";
			
			// Key Columns
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
			
			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			
			// Defaults
			SetDefaultValues();
		}
		
		/// <summary>
		/// The parameterized constructor.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public InspectionAttachmentCollectionBase(
			SerializationInfo info, 
			StreamingContext context) 
			: base(info, context)
		{
			// Init
			m_sTableName = "ATTCHMTBLDGINSP";
			
			// Key Columns
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
			
			// Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			
			// Defaults
			SetDefaultValues();
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the moniker for the Child type associated with this collection.
		/// </summary>
		/// <value>The child moniker.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.InspectionAttachment";
			}
		}

		/// <summary>
		/// Gets/Sets the Attachment
		/// </summary>
		/// <value>The Attachment</value>
		public virtual Int32 Attachment
		{
			get 
			{ 	
				return _inspectionAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool bRaiseEvent = false;
				bool bChanged = false;				
				
				if (_inspectionAttachmentBaseData.ATTCHMTKEY != value)
				{
					_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bRaiseEvent = true;
				}
				
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = value;
				}
				
				if (bRaiseEvent)
				{
					NotifyParent();
				}
				if (bChanged)
				{		
					InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets/Sets the Inspection
		/// </summary>
		/// <value>The Inspection</value>
		public virtual Int32 Inspection
		{
			get 
			{ 	
				return _inspectionAttachmentBaseData.APBLDGINSPKEY;
			}
			set
			{
				bool bRaiseEvent = false;
				bool bChanged = false;				
				
				if (_inspectionAttachmentBaseData.APBLDGINSPKEY != value)
				{
					_inspectionAttachmentBaseData.SetDirty("APBLDGINSPKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bRaiseEvent = true;
				}
				
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("APBLDGINSPKEY");
					_inspectionAttachmentBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("APBLDGINSPKEY");
					_inspectionAttachmentBaseData.APBLDGINSPKEY = value;
				}
				
				if (bRaiseEvent)
				{
					NotifyParent();
				}
				if (bChanged)
				{		
					InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionAttachmentBaseData.APBLDGINSPKEY);
				}
			}
		}
			
		/// <summary>
		/// Gets the system license assigned to this component.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Building Permits";
			}
		}
		
		/// <summary>
		/// Returns the underlying data store for this component.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Platform)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _inspectionAttachmentBaseData;
			}
		}
		
		#endregion
		#region Methods
		
		/// <summary>
		/// Returns the data value for the supplied property name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The value associated with the property name.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			
			switch (name.ToUpper())
			{
				case "APBLDGINSPKEY":
					returnValue = _inspectionAttachmentBaseData.APBLDGINSPKEY;
					break;
				case "ATTCHMTKEY":
					returnValue = _inspectionAttachmentBaseData.ATTCHMTKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Returns a <see cref="SchemaTable"/>.
		/// </summary>
		/// <param name="table">The schema table created from the DAL.xml for this component.</param>
		/// <returns>A result indicating the status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable table)
		{
			return InspectionAttachmentBase.GetSchemaTable(out table);
		}
		
		/// <summary>
		/// Returns a <see cref="SchemaTable"/>.
		/// </summary>
		/// <param name="table">The schema table created from the DAL.xml for this component.</param>
		/// <returns>A result indicating the status of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			table = null;
			Result result = GetSchemaTable(out table);
			return result;
		}
		
		/// <summary>
		/// Sets the data value for the supplied name.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <returns>A result indicating the status of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APBLDGINSPKEY":
					if (value is Int32)
					{
						if ((int)value != _inspectionAttachmentBaseData.APBLDGINSPKEY) 
						{
							_inspectionAttachmentBaseData.SetDirty("APBLDGINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.APBLDGINSPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionAttachmentBaseData.APBLDGINSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("APBLDGINSPKEY");
							break;
						}
						_inspectionAttachmentBaseData.SetNotNull("APBLDGINSPKEY");
						break;
					}
					result = new Result(28011L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
							
				case "ATTCHMTKEY":
					if (value is Int32)
					{
						if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY) 
						{
							_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.ATTCHMTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
							break;
						}
						_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						break;
					}
					result = new Result(28011L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
							
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Sets the default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = "N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
		
		#endregion
	}
}
