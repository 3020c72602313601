using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
	/// <summary><para>This class is in charge of managing a collection of ApplTypeGroupLink components for the Building System</para></summary>
	/// <remarks>
	///   <para>ApplTypeGroupLink Collections can be queried, loaded, added, added to, deleted...</para>
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ApplTypeGroupLinkCollectionBase: LinkComponentCollection, IApplTypeGroupLinkCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		private ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData();
		
		#region "Constructors / Destructors"
		/// <summary>Component Constructor</summary>
		public ApplTypeGroupLinkCollectionBase() : 
				base()
		{
			m_sTableName = "BLDGAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			SetDefaultValues();
		}
		
		/// <summary>Component Constructor to support serialization of this component</summary>
		public ApplTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "BLDGAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			SetDefaultValues();
		}
		#endregion
		
		#region "Properties"
		
		/// <summary>Retrieves the component descriptor string for the ChildMoniker of this collection</summary>
		/// <value>This is a string</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ApplTypeGroupLink";
			}
		}
		
		public virtual int ApplicationType
		{
			get
			{
				return _applTypeGroupLinkBaseData.APPLTYPEKEY;
			}
			set
			{
				bool boolFireParentTasks = false;
				bool boolFireOnPropertyChanged = false;
				if (_applTypeGroupLinkBaseData.APPLTYPEKEY != value)
				{
					_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
					boolFireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					boolFireParentTasks = true;
				}
				if (IsEmptyValue(value))
				{
					_applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
					_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
					_applTypeGroupLinkBaseData.APPLTYPEKEY = value;
				}

				if (boolFireParentTasks)
					this.NotifyParent();
				if (boolFireOnPropertyChanged)
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
			}
		}
		
		public virtual int FilterGroup
		{
			get
			{
				return _applTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool boolFireParentTasks = false;
				bool boolFireOnPropertyChanged = false;
				if (_applTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					boolFireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					boolFireParentTasks = true;
				}
				if (IsEmptyValue(value))
				{
					_applTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_applTypeGroupLinkBaseData.FILTERGRP = value;
				}

				if (boolFireParentTasks)
					this.NotifyParent();
				if (boolFireOnPropertyChanged)
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
			}
		}
		
		/// <summary>retrieves the license set for this component</summary>
		/// <value>This is a string</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		
		/// <summary>the underlying dataStore for this component</summary>
		/// <value>This is a ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applTypeGroupLinkBaseData;
			}
		}
		#endregion
		
		#region "Methods"
		/// <summary>returns the Value of the a specified attribute</summary>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch (name.ToUpper())
			{
				case "APPLTYPEKEY":
					objReturn = _applTypeGroupLinkBaseData.APPLTYPEKEY;
					break;
				case "FILTERGRP":
					objReturn = _applTypeGroupLinkBaseData.FILTERGRP;
					break;
				default:
					objReturn = base.GetDataValue(name);
					break;
			}
			return objReturn;
		}
		
		/// <summary>retrieves the a specified schemaTable for this component</summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ApplTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>retrieves the a specified schemaTable for this component</summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ApplTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>Sets the value of the a specified attribute. Note that this will not persist the component, so after using you should either run an update or persist the entity.</summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "APPLTYPEKEY":
					if (value is int)
					{
						if ((int) value != _applTypeGroupLinkBaseData.APPLTYPEKEY)
						{
							_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_applTypeGroupLinkBaseData.APPLTYPEKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "FILTERGRP":
					if (value is int)
					{
						if ((int) value != _applTypeGroupLinkBaseData.FILTERGRP)
						{
							_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_applTypeGroupLinkBaseData.FILTERGRP = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							_applTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>Sets the component attributes to their default values</summary>
		public override void SetDefaultValues()
		{
			// Initialize all the value on the component to it's default value.
			_applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
