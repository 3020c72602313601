using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.CDR.Building
{
    #region Class EstimatedValuationBase : Generated Abstract BASE class for EstimatedValuation

    /// <summary>
    /// The EstimatedValuation Component represents an actual estimated valuation that can be applied on a building application object.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EstimatedValuationBase : Component, IEstimatedValuationBase 
    {
		public EstimatedValuationBase() : base() 
		{
			m_sTableName = "BLDGESTVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
		}
		#region Constructors
		public EstimatedValuationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "BLDGESTVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
		}
		#endregion
		#region Properties
		private EstimatedValuationBaseData _estimatedValuationBaseData = new EstimatedValuationBaseData();
		///<summary>
		/// A reference to the ApplicationType Component.
		/// </summary>
		public virtual Welririx.CDR.Building.IApplicationType ApplicationType
		{
			get 
			{
				// auto-load to make sure this is populated (optimization - most of the time we will get here from a get method)
				if (CanAutoLoad("APBLDGDEFNKEY")) 
				{
					LoadByKey();
				}	

				Welririx.Core.Result loResult = null;
				Welririx.Core.Business.IComponent loChild = null;

				if (_estimatedValuationBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
				{
					_estimatedValuationBaseData.APBLDGDEFNKEY = 1;
					_estimatedValuationBaseData.SetNotNull("APBLDGDEFNKEY");
				}

				// get the child from our collections
				loResult = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref loChild, true);
				// update our current reference 'cause they may have asked for a new instance
				if (loResult[0].Code == 30)
				{
					((IApplicationTypeBase)(IApplicationType)loChild).ApplicationTypeKey = (int)_estimatedValuationBaseData.APBLDGDEFNKEY;
				}
				else
				{
					if (loChild != null)
					{
						_estimatedValuationBaseData.APBLDGDEFNKEY = (int)((IApplicationTypeBase)(IApplicationType)loChild).ApplicationTypeKey;
						InternalOnPropertyChanged("APBLDGDEFNKEY", (int)_estimatedValuationBaseData.APBLDGDEFNKEY);
					}
				}
				return (IApplicationType)loChild;
			}
			set 
			{
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("APBLDGDEFNKEY")) 
				{
					LoadByKey();
				}	
				bool fireChanged = false;
				if ((value == null && _estimatedValuationBaseData.APBLDGDEFNKEY != NullDefault.IntDefault) || (value != null && _estimatedValuationBaseData.APBLDGDEFNKEY != value.ApplicationTypeKey))
				{
					_estimatedValuationBaseData.SetDirty("APBLDGDEFNKEY");
					fireChanged = true;
				}
				if (value == null || value.ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_estimatedValuationBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (Welririx.Core.Business.IComponent)value);
					_estimatedValuationBaseData.APBLDGDEFNKEY = (int)value.ApplicationTypeKey;
				}
				_estimatedValuationBaseData.SetNotNull("APBLDGDEFNKEY");
				if (fireChanged)
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _estimatedValuationBaseData.APBLDGDEFNKEY);
				}
			}
		}
		/// <summary>
		/// The Building Area abstract property.
		/// </summary>
		public virtual double BuildingArea
		{
			get 
			{
				// auto-load to make sure this is populated
				if(CanAutoLoad("BLDGAREA")) 
				{
					LoadByKey();
				}				
				return _estimatedValuationBaseData.BLDGAREA;
			}
			set 
			{			
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("BLDGAREA")) 
				{
					LoadByKey();
				}				
				bool fireChanged = false;
				if (_estimatedValuationBaseData.BLDGAREA != value)
				{
					_estimatedValuationBaseData.SetDirty("BLDGAREA");
					fireChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("BLDGAREA");
					_estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("BLDGAREA");
					_estimatedValuationBaseData.BLDGAREA = value;
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("BLDGAREA", _estimatedValuationBaseData.BLDGAREA);
				}
			}
		}
		/// <summary>
		/// The Calculated Valuation abstract property.
		/// </summary>
		public virtual decimal CalculatedValuation
		{
			get 
			{
				// auto-load to make sure this is populated
				if(CanAutoLoad("CALCVLTN")) 
				{
					LoadByKey();
				}				
				return _estimatedValuationBaseData.CALCVLTN;
			}
			set 
			{			
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("CALCVLTN")) 
				{
					LoadByKey();
				}				
				bool fireChanged = false;
				if (_estimatedValuationBaseData.CALCVLTN != value)
				{
					_estimatedValuationBaseData.SetDirty("CALCVLTN");
					fireChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("CALCVLTN");
					_estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("CALCVLTN");
					_estimatedValuationBaseData.CALCVLTN = ( System.Math.Round(value, 4) );
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("CALCVLTN", _estimatedValuationBaseData.CALCVLTN);
				}
			}
		}
		/// <summary>
		/// The Comments abstract property.
		/// </summary>
		public virtual string Comments
		{
			get 
			{
				// auto-load to make sure this is populated
				if(CanAutoLoad("COMMENTS")) 
				{
					LoadByKey();
				}				
				return _estimatedValuationBaseData.COMMENTS;
			}
			set 
			{			
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("COMMENTS")) 
				{
					LoadByKey();
				}				
				bool fireChanged = false;
				if (_estimatedValuationBaseData.COMMENTS != value)
				{
					_estimatedValuationBaseData.SetDirty("COMMENTS");
					fireChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("COMMENTS");
					_estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("COMMENTS");
					_estimatedValuationBaseData.COMMENTS = value;
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// The Declared Valuation abstract property.
		/// </summary>
		public virtual decimal DeclaredValuation
		{
			get 
			{
				// auto-load to make sure this is populated
				if(CanAutoLoad("DECLAREDVLTN")) 
				{
					LoadByKey();
				}				
				return _estimatedValuationBaseData.DECLAREDVLTN;
			}
			set 
			{			
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("DECLAREDVLTN")) 
				{
					LoadByKey();
				}				
				bool fireChanged = false;
				if (_estimatedValuationBaseData.DECLAREDVLTN != value)
				{
					_estimatedValuationBaseData.SetDirty("DECLAREDVLTN");
					fireChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("DECLAREDVLTN");
					_estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
					_estimatedValuationBaseData.DECLAREDVLTN = ( System.Math.Round(value, 4) );
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("DECLAREDVLTN", _estimatedValuationBaseData.DECLAREDVLTN);
				}
			}
		}
		///<summary>
		/// A reference to the EstimatedValuationDetailCollection Component.
		/// </summary>
		public virtual Welririx.CDR.Building.IEstimatedValuationDetailCollection EstimatedValuationDetails
		{
			get 
			{
				Welririx.Core.Business.IComponent loChild = null;

				// get the child from our collections
				Welririx.Core.Result loResult = GetChild("Welririx.CDR.Building.EstimatedValuationDetailCollection", "EstimatedValuationDetails", out loChild);
				// update our current reference 'cause they may have asked for a new instance
				if (loResult[0].Code == 30)
				{
					((IEstimatedValuationDetailCollectionBase)(IEstimatedValuationDetailCollection)loChild).EstimatedValuation = (int)_estimatedValuationBaseData.BLDGESTVLTNKEY;
				}
				return (IEstimatedValuationDetailCollection)loChild;
			}
		}
		/// <summary>
		/// The Estimated Valuation Key field (PK).
		/// </summary>
		public virtual int EstimatedValuationKey
		{
			get 
			{
				return _estimatedValuationBaseData.BLDGESTVLTNKEY;
			}
			set 
			{			
				bool fireChangedForParents = false;
				bool fireChanged = false;
				if(_estimatedValuationBaseData.BLDGESTVLTNKEY != value)
				{
					_estimatedValuationBaseData.SetDirty("BLDGESTVLTNKEY");
					fireChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireChangedForParents = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("BLDGESTVLTNKEY");
					_estimatedValuationBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("BLDGESTVLTNKEY");
					_estimatedValuationBaseData.BLDGESTVLTNKEY = value;
				}
				if (fireChangedForParents)
				{
					NotifyParent();
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationBaseData.BLDGESTVLTNKEY);
				}
			}
		}
		/// <summary>
		/// The Name abstract property.
		/// </summary>
		public virtual string Name
		{
			get 
			{
				// auto-load to make sure this is populated
				if(CanAutoLoad("NAME")) 
				{
					LoadByKey();
				}				
				return _estimatedValuationBaseData.NAME;
			}
			set 
			{			
				// auto-load to make sure this is populated (optimization)
				if (CanAutoLoad("NAME")) 
				{
					LoadByKey();
				}				
				bool fireChanged = false;
				if (_estimatedValuationBaseData.NAME != value)
				{
					_estimatedValuationBaseData.SetDirty("NAME");
					fireChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("NAME");
					_estimatedValuationBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("NAME");
					_estimatedValuationBaseData.NAME = value;
				}
				if (fireChanged)
				{
					InternalOnPropertyChanged("NAME", _estimatedValuationBaseData.NAME);
				}
			}
		}
		#endregion
		#region Underlying Data access
		public override string SystemLicense
		{
			get 
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Returns the UnderlyingDataStore's current related component data.
	    /// An EstimatedValuationBaseData object will be passed as the IComponentData type for this component.  
	    /// The EstimatedValuationBaseData object may be stored as a Session object on the client,
	    /// and re-populated by the UnderlyingDataStore property.
       	/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _estimatedValuationBaseData; }
		}
		#endregion
		#region Saving
		#region Check Methods
		/// <summary>
		/// Check required columns
		/// </summary>
		/// <returns>The check result indicating success/error.</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result totalResult = Welririx.Core.Result.Success;
			Welririx.Core.Result tempResult = Welririx.Core.Result.Success;
			totalResult = base.CheckAllRequired();
			if (this.ApplicationType != null)
			{
				tempResult = ((Welririx.Core.Business.IComponent)ApplicationType).CheckRequiredIDs();
			}
			if (ApplicationType == null || ((Welririx.Core.Business.IComponent)ApplicationType).IsNullRec || IsNull("APBLDGDEFNKEY") || (!(tempResult.IsSuccess)))
			{
				totalResult = totalResult.Add(tempResult);
				totalResult = totalResult.Add(new Result(3859000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ApplicationType","EstimatedValuation"})));
			}
			if (IsNull("NAME"))
			{
				totalResult = totalResult.Add(new Result(3859002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Name","EstimatedValuation"})));
			}
			return totalResult;

		} // End CheckRequired

		/// <summary>
		/// Check children for being in the database
		/// </summary>
		/// <returns>The check result indicating success/error.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result totalResult = Welririx.Core.Result.Success;
			Welririx.Core.Result tempResult = Welririx.Core.Result.Success;
			totalResult = base.CheckChildrenInDatabase();
			if (this.ApplicationType != null)
			{
				tempResult = ((Welririx.Core.Business.IComponent)this.ApplicationType).CheckInDatabase();
				if (!(tempResult.IsSuccess))
				{
					totalResult = totalResult.Add(new Result(3859001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
					totalResult = totalResult.Add(tempResult);
				}
				else if (this.IsDirty("APBLDGDEFNKEY") && (!((Welririx.Core.Business.IComponent)this.ApplicationType).IsEffective) && ((Welririx.Core.Business.IReadOnlyComponent)this.ApplicationType).IsLoaded)
				{
					totalResult = totalResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationType"})));
				}
				else
				{
					//will set properly any InActiveKey in dependent child
					this.ApplicationType = this.ApplicationType;
				}
			}
			return totalResult;

		} // End CheckChildrenInDatabase
		#endregion
		#endregion
		#region Class Methods
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "ADDBY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.ADDBY;
					break;
				case "ADDDTTM":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.ADDDTTM;
					break;
				case "APBLDGDEFNKEY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.APBLDGDEFNKEY;
					break;
				case "BLDGAREA":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.BLDGAREA;
					break;
				case "BLDGESTVLTNKEY":			
					val = _estimatedValuationBaseData.BLDGESTVLTNKEY;
					break;
				case "CALCVLTN":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.CALCVLTN;
					break;
				case "COMMENTS":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":			
					val = _estimatedValuationBaseData.COMMENTS_SEARCH;
					break;
				case "DECLAREDVLTN":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.DECLAREDVLTN;
					break;
				case "MODBY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.MODBY;
					break;
				case "MODDTTM":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.MODDTTM;
					break;
				case "NAME":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}				
					val = _estimatedValuationBaseData.NAME;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result status = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGESTVLTN_APBLDGDEFNKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
				rel.Name = "FK_BLDGESTVLTN_APBLDGDEFNKEY";
				rel.FromProdFamAndTable = "CDR.Building.BLDGESTVLTN";
				rel.FromKey = "APBLDGDEFNKEY";
				rel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				rel.ToKey = "APBLDGDEFNKEY";
				rel.CommonID = "EstimatedValuationApplicationType";
				oFKRelationships.Add("FK_BLDGESTVLTN_APBLDGDEFNKEY1", rel);
			}
			return status;
		}
		#region GetSchemaTable
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result status = Welririx.Core.Result.Success;
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// build the schema only once, static across all instances
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "BLDGESTVLTN";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "EstimatedValuation";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;						
						oTable.Moniker = "Welririx.CDR.Building.EstimatedValuation";
						oTable.TableType = TableType.ObjectTable;

						Welririx.Core.Data.SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = @"";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);

						Welririx.Core.Data.SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = @"GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

						Welririx.Core.Data.SchemaColumn colAPBLDGDEFNKEY = new Welririx.Core.Data.SchemaColumn();
						colAPBLDGDEFNKEY.Name = "APBLDGDEFNKEY";
						colAPBLDGDEFNKEY.CommonID = "ApplicationType";
						colAPBLDGDEFNKEY.DataType = "I";
						colAPBLDGDEFNKEY.ParentObject = oTable;
						colAPBLDGDEFNKEY.Length = 0;
						colAPBLDGDEFNKEY.UseSearchOrder = 0;
						colAPBLDGDEFNKEY.ShowSearchOrder = 0;
						colAPBLDGDEFNKEY.DefaultValue = @"1";
						colAPBLDGDEFNKEY.HasCheckConstraint = false;
						colAPBLDGDEFNKEY.FKey = "CDR.Building.BLDGAPPLTYPE";
						colAPBLDGDEFNKEY.FKeyAsCommonID = "CDR.Building.ApplicationType";
						colAPBLDGDEFNKEY.FKeyColName = "APBLDGDEFNKEY";
						oTable.Columns.Add("APBLDGDEFNKEY", colAPBLDGDEFNKEY);

						Welririx.Core.Data.SchemaColumn colBLDGAREA = new Welririx.Core.Data.SchemaColumn();
						colBLDGAREA.Name = "BLDGAREA";
						colBLDGAREA.CommonID = "BuildingArea";
						colBLDGAREA.DataType = "F";
						colBLDGAREA.ParentObject = oTable;
						colBLDGAREA.Length = 0;
						colBLDGAREA.UseSearchOrder = 0;
						colBLDGAREA.ShowSearchOrder = 0;
						colBLDGAREA.DefaultValue = @"";
						colBLDGAREA.HasCheckConstraint = false;
						oTable.Columns.Add("BLDGAREA", colBLDGAREA);

						Welririx.Core.Data.SchemaColumn colCALCVLTN = new Welririx.Core.Data.SchemaColumn();
						colCALCVLTN.Name = "CALCVLTN";
						colCALCVLTN.CommonID = "CalculatedValuation";
						colCALCVLTN.DataType = "C";
						colCALCVLTN.ParentObject = oTable;
						colCALCVLTN.Length = 0;
						colCALCVLTN.UseSearchOrder = 0;
						colCALCVLTN.ShowSearchOrder = 0;
						colCALCVLTN.DefaultValue = @"";
						colCALCVLTN.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN", colCALCVLTN);

						Welririx.Core.Data.SchemaColumn colCOMMENTS = new Welririx.Core.Data.SchemaColumn();
						colCOMMENTS.Name = "COMMENTS";
						colCOMMENTS.CommonID = "Comments";
						colCOMMENTS.DataType = "L";
						colCOMMENTS.ParentObject = oTable;
						colCOMMENTS.Length = 0;
						colCOMMENTS.UseSearchOrder = 0;
						colCOMMENTS.ShowSearchOrder = 0;
						colCOMMENTS.DefaultValue = @"";
						colCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", colCOMMENTS);

						Welririx.Core.Data.SchemaColumn colCOMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
						colCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						colCOMMENTS_SEARCH.CommonID = "";
						colCOMMENTS_SEARCH.DataType = "V";
						colCOMMENTS_SEARCH.ParentObject = oTable;
						colCOMMENTS_SEARCH.Length = 2000;
						colCOMMENTS_SEARCH.UseSearchOrder = 0;
						colCOMMENTS_SEARCH.ShowSearchOrder = 0;
						colCOMMENTS_SEARCH.DefaultValue = @"";
						colCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", colCOMMENTS_SEARCH);

						Welririx.Core.Data.SchemaColumn colDECLAREDVLTN = new Welririx.Core.Data.SchemaColumn();
						colDECLAREDVLTN.Name = "DECLAREDVLTN";
						colDECLAREDVLTN.CommonID = "DeclaredValuation";
						colDECLAREDVLTN.DataType = "C";
						colDECLAREDVLTN.ParentObject = oTable;
						colDECLAREDVLTN.Length = 0;
						colDECLAREDVLTN.UseSearchOrder = 0;
						colDECLAREDVLTN.ShowSearchOrder = 0;
						colDECLAREDVLTN.DefaultValue = @"";
						colDECLAREDVLTN.HasCheckConstraint = false;
						oTable.Columns.Add("DECLAREDVLTN", colDECLAREDVLTN);

						Welririx.Core.Data.SchemaColumn colBLDGESTVLTNKEY = new Welririx.Core.Data.SchemaColumn();
						colBLDGESTVLTNKEY.Name = "BLDGESTVLTNKEY";
						colBLDGESTVLTNKEY.CommonID = "EstimatedValuationKey";
						colBLDGESTVLTNKEY.DataType = "I";
						colBLDGESTVLTNKEY.ParentObject = oTable;
						colBLDGESTVLTNKEY.Length = 0;
						colBLDGESTVLTNKEY.UseSearchOrder = 0;
						colBLDGESTVLTNKEY.ShowSearchOrder = 0;
						colBLDGESTVLTNKEY.DefaultValue = @"";
						colBLDGESTVLTNKEY.HasCheckConstraint = false;
						colBLDGESTVLTNKEY.Key = "PRIMARY";
						colBLDGESTVLTNKEY.RefTable = "ZEQ_BLDGESTVLTN";
						oTable.PrimaryKeyColl.Add("BLDGESTVLTNKEY");
						oTable.Columns.Add("BLDGESTVLTNKEY", colBLDGESTVLTNKEY);

						Welririx.Core.Data.SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = @"";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);

						Welririx.Core.Data.SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = @"";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);

						Welririx.Core.Data.SchemaColumn colNAME = new Welririx.Core.Data.SchemaColumn();
						colNAME.Name = "NAME";
						colNAME.CommonID = "Name";
						colNAME.DataType = "V";
						colNAME.ParentObject = oTable;
						colNAME.Length = 50;
						colNAME.UseSearchOrder = 0;
						colNAME.ShowSearchOrder = 0;
						colNAME.DefaultValue = @"";
						colNAME.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", colNAME);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return status;
		}
		#endregion
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("EstimatedValuationDetails") == 0)
			{
				return "CDR.Building.EstimatedValuationDetail";
			}
			return null;
		}

		/// <summary>
		/// This method first calls the auto-generated GetSchemaTable method to generate the SchemaTable for
		/// the class.  Then it calls AppendParentClassColumnsToSchema which appends the columns in the Parent class
		/// tables to the SchemaTable.
		/// </summary>
		/// <param name="oTable"> The SchemaTable object</param>
		/// <returns> Result object </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result status = Welririx.Core.Result.Success;
			oTable = null;
			status = GetSchemaTable(out oTable);
			if (status.IsSuccess == true)
			{
				status = AppendParentClassColumnsToSchema(ref oTable);
			}
			return status;
		}
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result status = Welririx.Core.Result.Success;
			string nameUpper = name.ToUpper();
			switch(nameUpper)
			{
				case "ADDBY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _estimatedValuationBaseData.ADDBY)
						{
							_estimatedValuationBaseData.SetDirty("ADDBY");
							_estimatedValuationBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _estimatedValuationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("ADDBY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _estimatedValuationBaseData.ADDDTTM)
						{
							_estimatedValuationBaseData.SetDirty("ADDDTTM");
							_estimatedValuationBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _estimatedValuationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APBLDGDEFNKEY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _estimatedValuationBaseData.APBLDGDEFNKEY)
						{
							_estimatedValuationBaseData.SetDirty("APBLDGDEFNKEY");
							_estimatedValuationBaseData.APBLDGDEFNKEY = (System.Int32)value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _estimatedValuationBaseData.APBLDGDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BLDGAREA":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((System.Double)value != _estimatedValuationBaseData.BLDGAREA)
						{
							_estimatedValuationBaseData.SetDirty("BLDGAREA");
							_estimatedValuationBaseData.BLDGAREA = (System.Double)value;
							InternalOnPropertyChanged("BLDGAREA", _estimatedValuationBaseData.BLDGAREA);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("BLDGAREA");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("BLDGAREA");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "BLDGESTVLTNKEY":			
					if (value is System.Int32)
					{
						if ((System.Int32)value != _estimatedValuationBaseData.BLDGESTVLTNKEY)
						{
							_estimatedValuationBaseData.SetDirty("BLDGESTVLTNKEY");
							IsValid = false;
							IsLoaded = false;
							_estimatedValuationBaseData.BLDGESTVLTNKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationBaseData.BLDGESTVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("BLDGESTVLTNKEY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("BLDGESTVLTNKEY");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CALCVLTN":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((System.Decimal)value != _estimatedValuationBaseData.CALCVLTN)
						{
							_estimatedValuationBaseData.SetDirty("CALCVLTN");
							_estimatedValuationBaseData.CALCVLTN = ( System.Math.Round((decimal)value, 4) );
							InternalOnPropertyChanged("CALCVLTN", _estimatedValuationBaseData.CALCVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("CALCVLTN");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("CALCVLTN");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _estimatedValuationBaseData.COMMENTS)
						{
							_estimatedValuationBaseData.SetDirty("COMMENTS");
							_estimatedValuationBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":			
					if (value is System.String)
					{
						if ((System.String)value != _estimatedValuationBaseData.COMMENTS_SEARCH)
						{
							_estimatedValuationBaseData.SetDirty("COMMENTS_SEARCH");
							_estimatedValuationBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DECLAREDVLTN":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((System.Decimal)value != _estimatedValuationBaseData.DECLAREDVLTN)
						{
							_estimatedValuationBaseData.SetDirty("DECLAREDVLTN");
							_estimatedValuationBaseData.DECLAREDVLTN = ( System.Math.Round((decimal)value, 4) );
							InternalOnPropertyChanged("DECLAREDVLTN", _estimatedValuationBaseData.DECLAREDVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("DECLAREDVLTN");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "MODBY":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _estimatedValuationBaseData.MODBY)
						{
							_estimatedValuationBaseData.SetDirty("MODBY");
							_estimatedValuationBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _estimatedValuationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("MODBY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _estimatedValuationBaseData.MODDTTM)
						{
							_estimatedValuationBaseData.SetDirty("MODDTTM");
							_estimatedValuationBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _estimatedValuationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NAME":			
					// auto-load to make sure this is populated (optimization)
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _estimatedValuationBaseData.NAME)
						{
							_estimatedValuationBaseData.SetDirty("NAME");
							_estimatedValuationBaseData.NAME = (System.String)value;
							InternalOnPropertyChanged("NAME", _estimatedValuationBaseData.NAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("NAME");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						status = new Result(28011, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					status =  base.SetDataValue(name, value);
					break;
			}
			return status;
		}
		public override void SetDefaultValues()
		{
				_estimatedValuationBaseData.ADDBY = NullDefault.StringDefault;
				_estimatedValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_estimatedValuationBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				_estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				_estimatedValuationBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
				_estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				_estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
				_estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
				_estimatedValuationBaseData.MODBY = NullDefault.StringDefault;
				_estimatedValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_estimatedValuationBaseData.NAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

	    #region class EstimatedValuationBaseData :ComponentData
	    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class EstimatedValuationBaseData : ComponentData<EstimatedValuationBaseData>
	    {
			public string			ADDBY;
			public System.DateTime	ADDDTTM;
			public int				APBLDGDEFNKEY;
			public double			BLDGAREA;
			public int				BLDGESTVLTNKEY;
			public decimal			CALCVLTN;
			public string			COMMENTS;
			public string			COMMENTS_SEARCH;
			public decimal			DECLAREDVLTN;
			public string			MODBY;
			public System.DateTime	MODDTTM;
			public string			NAME;
			public EstimatedValuationBaseData(): base(12) 
	        {
	        }
	        public override int GetColumnIndex(string name)
	        {
	            int returnValue = -1;
	            switch(name.ToUpper())
	            {
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "APBLDGDEFNKEY":
						returnValue = 2;
						break;
					case "BLDGAREA":
						returnValue = 3;
						break;
					case "BLDGESTVLTNKEY":
						returnValue = 4;
						break;
					case "CALCVLTN":
						returnValue = 5;
						break;
					case "COMMENTS":
						returnValue = 6;
						break;
					case "COMMENTS_SEARCH":
						returnValue = 7;
						break;
					case "DECLAREDVLTN":
						returnValue = 8;
						break;
					case "MODBY":
						returnValue = 9;
						break;
					case "MODDTTM":
						returnValue = 10;
						break;
					case "NAME":
						returnValue = 11;
						break;
	            	
	                default:                
	                    break;
	            }

	            return returnValue;
	        }
	        protected override void Copy(EstimatedValuationBaseData from,  EstimatedValuationBaseData to)
	        {
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
					to.BLDGAREA = from.BLDGAREA;
					to.BLDGESTVLTNKEY = from.BLDGESTVLTNKEY;
					to.CALCVLTN = from.CALCVLTN;
					to.COMMENTS = from.COMMENTS;
					to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
					to.DECLAREDVLTN = from.DECLAREDVLTN;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.NAME = from.NAME;
			}

	    }
	    #endregion
    } // End Class EstimatedValuationBase : Component, IEstimatedValuationBase 
    #endregion
}
