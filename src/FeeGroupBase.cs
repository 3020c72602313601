namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeGroupBase : Welririx.Core.ComponentCode, IFeeGroupBase
	{
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<FeeGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			public FeeGroupBaseData() : base(8) {}			

			public override int GetColumnIndex(string name)
			{
				int iRet = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
						iRet = (int)0;
						break;
					case "ADDDTTM" :
						iRet = (int)1;
						break;
					case "CODE" :
						iRet = (int)2;
						break;
					case "DESCRIPT" :
						iRet = (int)3;
						break;
					case "EFFDATE" :
						iRet = (int)4;
						break;
					case "EXPDATE" :
						iRet = (int)5;
						break;
					case "MODBY" :
						iRet = (int)6;
						break;
					case "MODDTTM" :
						iRet = (int)7;
						break;
				}
				return iRet;
			}

			protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Implementation

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}
			String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return ADDBY; }
				set { ADDBY = value; }
			}
			String Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return MODBY; }
				set { MODBY = value; }
			}
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return EFFDATE; }
				set { EFFDATE = value; }
			}
			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return EXPDATE; }
				set { EXPDATE = value; }
			}
			String Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return CODE; }
				set { CODE = value; }
			}
			String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return DESCRIPT; }
				set { DESCRIPT = value; }
			}
			
			#endregion IComponentCodeData Implementation
		}


		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		 

		private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

		public FeeGroupBase() : base()
		{
			Init("BLDGFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");			
			 _componentCodeData = _feeGroupBaseData;
		    SetDefaultValues();

			
		}

		public FeeGroupBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			Init("BLDGFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");			

			   _componentCodeData = _feeGroupBaseData;
			   SetDefaultValues();

		}

		public override bool IsEffective 
		{
			get 
			{
				return
					(ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) &&
					(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date);
				
			}

		}

		public override String SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		[Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.NameAndValueHidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
		   get
		   {
			  return _feeGroupBaseData;
		   }

		}
		protected override Welririx.Core.Result CheckAllRequired()
		{

			Welririx.Core.Result oRet = Welririx.Core.Result.Success;

			// Parent class required fields
			oRet = base.CheckAllRequired();

			return oRet;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oRet = Welririx.Core.Result.Success;
			oRet = base.CheckChildrenInDatabase();
			return oRet;
		}

		
		public override object GetDataValue(string name) 
		{
			object oRet = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.ADDDTTM;
					break;
				case "CODE" :
					oRet = _feeGroupBaseData.CODE;
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.EFFDATE;
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _feeGroupBaseData.MODDTTM;
					break;
				default :
					oRet = base.GetDataValue(name);
					break;
			} 
			return oRet;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{

			Welririx.Core.Result oRet = Welririx.Core.Result.Success;

			

			return oRet;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRet = Welririx.Core.Result.Success;

			// Lazy Initialization of the schema. (Double-checked locking pattern.)
			// See Item 48 in 'Effective C#.'

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{

	                oTable = new Welririx.Core.Data.SchemaTable();
			    oTable.Name = "BLDGFEEGROUP";
			    oTable.Owner = "CDR_Building";
			    oTable.CommonID = "FeeGroup";
			    oTable.ProductFamily = "CDR.Building";
			    oTable.HasNullRec= true;
				oTable.Moniker = "Welririx.CDR.Building.FeeGroup";
				oTable.TableType = (Welririx.Core.Data.TableType) 67;

		        // Add the Column Schema for the dynamically created columns
            
				Welririx.Core.Data.SchemaColumn oSchemaColADDBY = new Welririx.Core.Data.SchemaColumn();
				oSchemaColADDBY.Name = "ADDBY";
				oSchemaColADDBY.CommonID = "AddedBy";
				oSchemaColADDBY.DataType = "V";
				oSchemaColADDBY.ParentObject = oTable;
				oSchemaColADDBY.Length = 30;
				oSchemaColADDBY.UseSearchOrder = 0;
				oSchemaColADDBY.ShowSearchOrder = 0;
				oSchemaColADDBY.DefaultValue = "";
				oSchemaColADDBY.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("ADDBY", oSchemaColADDBY);

				Welririx.Core.Data.SchemaColumn oSchemaColADDDTTM = new Welririx.Core.Data.SchemaColumn();
				oSchemaColADDDTTM.Name = "ADDDTTM";
				oSchemaColADDDTTM.CommonID = "AddedDateTime";
				oSchemaColADDDTTM.DataType = "T";
				oSchemaColADDDTTM.ParentObject = oTable;
				oSchemaColADDDTTM.Length = 0;
				oSchemaColADDDTTM.UseSearchOrder = 0;
				oSchemaColADDDTTM.ShowSearchOrder = 0;
				oSchemaColADDDTTM.DefaultValue = "GETDATE()";
				oSchemaColADDDTTM.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("ADDDTTM", oSchemaColADDDTTM);

				Welririx.Core.Data.SchemaColumn oSchemaColCODE = new Welririx.Core.Data.SchemaColumn();
				oSchemaColCODE.Name = "CODE";
				oSchemaColCODE.CommonID = "Code";
				oSchemaColCODE.DataType = "V";
				oSchemaColCODE.ParentObject = oTable;
				oSchemaColCODE.Length = 6;
				oSchemaColCODE.UseSearchOrder = 1;		
				oSchemaColCODE.ShowSearchOrder = 1;			
				oSchemaColCODE.DefaultValue = "";
				oSchemaColCODE.HasCheckConstraint = false;
				oSchemaColCODE.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("CODE");
			    
				oTable.Columns.Add("CODE", oSchemaColCODE);

				Welririx.Core.Data.SchemaColumn oSchemaColDESCRIPT = new Welririx.Core.Data.SchemaColumn();
				oSchemaColDESCRIPT.Name = "DESCRIPT";
				oSchemaColDESCRIPT.CommonID = "Description";
				oSchemaColDESCRIPT.DataType = "V";
				oSchemaColDESCRIPT.ParentObject = oTable;
				oSchemaColDESCRIPT.Length = 300;
				oSchemaColDESCRIPT.UseSearchOrder = 2;
				  oSchemaColDESCRIPT.ShowSearchOrder = 2;
					
				oSchemaColDESCRIPT.DefaultValue = "";
				oSchemaColDESCRIPT.HasCheckConstraint = false;
			    
				oTable.Columns.Add("DESCRIPT", oSchemaColDESCRIPT);

				Welririx.Core.Data.SchemaColumn oSchemaColEFFDATE = new Welririx.Core.Data.SchemaColumn();
				oSchemaColEFFDATE.Name = "EFFDATE";
				oSchemaColEFFDATE.CommonID = "EffectiveDate";
				oSchemaColEFFDATE.DataType = "T";
				oSchemaColEFFDATE.ParentObject = oTable;
				oSchemaColEFFDATE.Length = 0;
				oSchemaColEFFDATE.UseSearchOrder = 0;
				  oSchemaColEFFDATE.ShowSearchOrder = 3;
					
				oSchemaColEFFDATE.DefaultValue = "";
				oSchemaColEFFDATE.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("EFFDATE", oSchemaColEFFDATE);

				Welririx.Core.Data.SchemaColumn oSchemaColEXPDATE = new Welririx.Core.Data.SchemaColumn();
				oSchemaColEXPDATE.Name = "EXPDATE";
				oSchemaColEXPDATE.CommonID = "ExpireDate";
				oSchemaColEXPDATE.DataType = "T";
				oSchemaColEXPDATE.ParentObject = oTable;
				oSchemaColEXPDATE.Length = 0;
				oSchemaColEXPDATE.UseSearchOrder = 0;
				  oSchemaColEXPDATE.ShowSearchOrder = 4;
					
				oSchemaColEXPDATE.DefaultValue = "";
				oSchemaColEXPDATE.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("EXPDATE", oSchemaColEXPDATE);

				Welririx.Core.Data.SchemaColumn oSchemaColMODBY = new Welririx.Core.Data.SchemaColumn();
				oSchemaColMODBY.Name = "MODBY";
				oSchemaColMODBY.CommonID = "LastModifiedBy";
				oSchemaColMODBY.DataType = "V";
				oSchemaColMODBY.ParentObject = oTable;
				oSchemaColMODBY.Length = 30;
				oSchemaColMODBY.UseSearchOrder = 0;
				oSchemaColMODBY.ShowSearchOrder = 0;
				oSchemaColMODBY.DefaultValue = "";
				oSchemaColMODBY.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("MODBY", oSchemaColMODBY);

				Welririx.Core.Data.SchemaColumn oSchemaColMODDTTM = new Welririx.Core.Data.SchemaColumn();
				oSchemaColMODDTTM.Name = "MODDTTM";
				oSchemaColMODDTTM.CommonID = "LastModifiedDateTime";
				oSchemaColMODDTTM.DataType = "T";
				oSchemaColMODDTTM.ParentObject = oTable;
				oSchemaColMODDTTM.Length = 0;
				oSchemaColMODDTTM.UseSearchOrder = 0;
				oSchemaColMODDTTM.ShowSearchOrder = 0;
				oSchemaColMODDTTM.DefaultValue = "";
				oSchemaColMODDTTM.HasCheckConstraint = false;
						
			    
				oTable.Columns.Add("MODDTTM", oSchemaColMODDTTM);

			    
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oRet;
		}
		

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

	

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oRet = Welririx.Core.Result.Success;

			oTable = null;
			oRet = FeeGroupBase.GetSchemaTable(out oTable);
			if (oRet.IsSuccess)
			{
				oRet = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRet;
		}

		
		public override Welririx.Core.Result SetDataValue(string name, Object value)
		{
		
			Welririx.Core.Result oRet = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _feeGroupBaseData.ADDBY)
						{
							_feeGroupBaseData.SetDirty("ADDBY");
					        _feeGroupBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _feeGroupBaseData.ADDBY);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("ADDBY");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("ADDBY");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.ADDDTTM)
						{
							_feeGroupBaseData.SetDirty("ADDDTTM");
					        _feeGroupBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _feeGroupBaseData.ADDDTTM);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("ADDDTTM");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("ADDDTTM");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CODE" :
					if (value is string)
					{
						if ((string) value != _feeGroupBaseData.CODE)
						{
							_feeGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
					        _feeGroupBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("CODE");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("CODE");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _feeGroupBaseData.DESCRIPT)
						{
							_feeGroupBaseData.SetDirty("DESCRIPT");
					        _feeGroupBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", _feeGroupBaseData.DESCRIPT);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("DESCRIPT");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("DESCRIPT");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.EFFDATE)
						{
							_feeGroupBaseData.SetDirty("EFFDATE");
					        _feeGroupBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _feeGroupBaseData.EFFDATE);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("EFFDATE");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("EFFDATE");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.EXPDATE)
						{
							_feeGroupBaseData.SetDirty("EXPDATE");
					        _feeGroupBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _feeGroupBaseData.EXPDATE);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("EXPDATE");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("EXPDATE");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _feeGroupBaseData.MODBY)
						{
							_feeGroupBaseData.SetDirty("MODBY");
					        _feeGroupBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _feeGroupBaseData.MODBY);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("MODBY");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("MODBY");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.MODDTTM)
						{
							_feeGroupBaseData.SetDirty("MODDTTM");
					        _feeGroupBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _feeGroupBaseData.MODDTTM);
						}

					    if (Component.IsEmptyValue(value))
					   {
					      _feeGroupBaseData.SetNull("MODDTTM");
					   }
					   else
					   {
					      _feeGroupBaseData.SetNotNull("MODDTTM");
					   }
					}  
					else
					{
						oRet = new Welririx.Core.Result((uint)28011, Welririx.Core.ResultSeverity.CompoundError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default :
					oRet = base.SetDataValue(name, value);
					break;
			}
		
			return oRet;
		}

		public override void SetDefaultValues()
		{
			_feeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = NullDefault.StringDefault;
			_feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

		    base.SetDefaultValues();
		}


		private static object m_SchemaTableSync = new object();

    

	}
}
