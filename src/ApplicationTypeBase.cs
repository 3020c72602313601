using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx;
using Welririx.CDR;
using System.Xml.Serialization;

using Welririx.Billing;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
	//|---------------------------------------------------------------------------
	//| <summary>
	//|		The 'ApplicationTypeBase' is an abstract class that implements 'public set accessors'
	//|		and 'get accessors' for properties based on
	//|		columns in the 'BLDGAPPLTYPE' table.
	//| </summary>
	//|	<remarks>
	//| This is a mutable business class that is accessed by controllers and
	//|		the 'Welririx.CDR.Building.ApplicationTypeCollection' business class.
	//|	</remarks>
	//|---------------------------------------------------------------------------
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable]
	public abstract class ApplicationTypeBase : Component, IApplicationTypeBase
	{

		//|---------------------------------------------------------------------------
		//| <summary>
		//|		Constructor for 'ApplicationTypeBase'.
		//| </summary>
		//| <remarks>
		//|		This constructor adds the key column to KeyColumns and the 
		//|		identifier column to IDColumns.
		//| </remarks>
		//|---------------------------------------------------------------------------
		public ApplicationTypeBase() : base()
		{
			m_sTableName = "BLDGAPPLTYPE";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));			
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));			
			this.SetDefaultValues();
		}	

		//|---------------------------------------------------------------------------
		//| <summary>
		//|		Constructor for 'ApplicationTypeBase'.
		//| </summary>
		//| <remarks>
		//|		This constructor adds the key column to KeyColumns and the 
		//|		identifier column to IDColumns.
		//| </remarks>
		//|---------------------------------------------------------------------------
		public ApplicationTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "BLDGAPPLTYPE";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));			
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));			
			SetDefaultValues();
		}


		#region Public Properties

		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'AccountTypeConfiguration' property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.CDRAccountTypeConfiguration' type. Returns a
		//|	<c>Welririx.CDR.CDRAccountTypeConfiguration</c> and expects a
		//|	<c>Welririx.CDR.CDRAccountTypeConfiguration</c> as value. The underlying
		//|	datatype is a 'Welririx.CDR.CDRAccountTypeConfiguration'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual CDRAccountTypeConfiguration AccountTypeConfiguration
		{
			get
			{
				if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
					LoadByKey();
				return ((CDRAccountTypeConfiguration)_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);      
			}
			set
			{
				bool bChanged = false;	
				if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
					LoadByKey();
				if (_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION != (short)value)
				{
					_applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
					bChanged = true;
				}
				if (value == CDRAccountTypeConfiguration.None)
				{
					_applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = NullDefault.ShortDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ACCID' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Int32' type. Returns a <c>System.Int32</c> and expects a
		//|	<c>System.Int32</c> as value. The
		//|	underlying datatype is a 'Int32'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual int AccessControlId
		{
			get
			{
				if (CanAutoLoad("ACCID"))
					LoadByKey();
				return _applicationTypeBaseData.ACCID;      
			}
			set
			{
				if (CanAutoLoad("ACCID"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.ACCID != value)
				{
					_applicationTypeBaseData.SetDirty("ACCID");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("ACCID");
					_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("ACCID");
					_applicationTypeBaseData.ACCID = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'ApplicationDetailTypes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ApplicationDetailTypeCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IApplicationDetailTypeCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ApplicationDetailTypeCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IApplicationDetailTypeCollection ApplicationDetailTypes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ApplicationDetailTypeCollection", "ApplicationDetailTypes", out oChild);
				if (oResult[0].Code == 30)
		    		((IApplicationDetailTypeCollection) ((IApplicationDetailTypeCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IApplicationDetailTypeCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ApplicationNumberPrefix' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string ApplicationNumberPrefix
		{
			get
			{
				if (CanAutoLoad("APNOPREFIX"))
					LoadByKey();
				return _applicationTypeBaseData.APNOPREFIX;      
			}
			set
			{
				if (CanAutoLoad("APNOPREFIX"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.APNOPREFIX != value)
				{
					_applicationTypeBaseData.SetDirty("APNOPREFIX");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'ApplicationProcessStates'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ApplicationProcessStateCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IApplicationProcessStateCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ApplicationProcessStateCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IApplicationProcessStateCollection ApplicationProcessStates
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ApplicationProcessStateCollection", "ApplicationProcessStates", out oChild);
				if (oResult[0].Code == 30)
		    		((IApplicationProcessStateCollection) ((IApplicationProcessStateCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IApplicationProcessStateCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ApplicationType' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string ApplicationType
		{
			get
			{
				if (CanAutoLoad("APTYPE"))
					LoadByKey();
				return _applicationTypeBaseData.APTYPE;      
			}
			set
			{
				if (CanAutoLoad("APTYPE"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.APTYPE != value)
				{
					_applicationTypeBaseData.SetDirty("APTYPE");
					bChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
						ApplicationTypeKey = NullDefault.IntDefault;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APTYPE");
					_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APTYPE");
					_applicationTypeBaseData.APTYPE = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ApplicationTypeCategory' property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ApplicationTypeCategory' type. Returns a
		//|	<c>Welririx.CDR.Building.IApplicationTypeCategory</c> and expects
		//|	a	<c>Welririx.CDR.Building.IApplicationTypeCategory</c> as value. The underlying
		//|	datatype is a 'Welririx.CDR.Building.ApplicationTypeCategory'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IApplicationTypeCategory ApplicationTypeCategory
		{
			get
			{
				if (CanAutoLoad("APAPPLTYPECATKEY"))
					LoadByKey();

				Result oResult = null;
    			IComponent oChild = null;
				
				if (_applicationTypeBaseData.APAPPLTYPECATKEY == NullDefault.IntDefault)
				{
					_applicationTypeBaseData.APAPPLTYPECATKEY = 1;
					_applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");
				}    			
    			
    			oResult = GetChild("Welririx.CDR.Building.ApplicationTypeCategory", "ApplicationTypeCategory", ref oChild, true);
    			if (oResult[0].Code == 30)
		    		((IApplicationTypeCategoryBase) ((IApplicationTypeCategory)oChild)).ApplicationTypeCategoryKey = _applicationTypeBaseData.APAPPLTYPECATKEY;
		    	else if (oChild != null)
		    	{
		    		_applicationTypeBaseData.APAPPLTYPECATKEY = (((IApplicationTypeCategoryBase) ((IApplicationTypeCategory)oChild)).ApplicationTypeCategoryKey);
					InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
				}
		    	return (IApplicationTypeCategory)oChild;
			}
			set
			{
				if (CanAutoLoad("APAPPLTYPECATKEY"))
					LoadByKey();


				bool bChanged = false;

			if (value == null && _applicationTypeBaseData.APAPPLTYPECATKEY != NullDefault.IntDefault || value != null && _applicationTypeBaseData.APAPPLTYPECATKEY != ((IApplicationTypeCategoryBase) value).ApplicationTypeCategoryKey)
			{
				_applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
				bChanged = true;
			}
				
				if ((value == null) || ((IApplicationTypeCategoryBase) value).ApplicationTypeCategoryKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationTypeCategory", "ApplicationTypeCategory");
					_applicationTypeBaseData.APAPPLTYPECATKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationTypeCategory", "ApplicationTypeCategory", value);
					_applicationTypeBaseData.APAPPLTYPECATKEY = (((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey);
				}
				_applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");

				
				if (bChanged)
					InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ApplicationTypeKey' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Int32' type. Returns a <c>System.Int32</c> and expects a
		//|	<c>System.Int32</c> as value. The
		//|	underlying datatype is a 'Int32'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual int ApplicationTypeKey
		{
			get { return _applicationTypeBaseData.APBLDGDEFNKEY; }
			set
			{

				bool bChanged = false;
				bool bCompKeyChanged = false;

				if (_applicationTypeBaseData.APBLDGDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APBLDGDEFNKEY");
					bCompKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APBLDGDEFNKEY");
					_applicationTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APBLDGDEFNKEY");
					_applicationTypeBaseData.APBLDGDEFNKEY = value;
				}
				
				if (bChanged)
					NotifyParent();
				
				if (bCompKeyChanged)
					InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationTypeBaseData.APBLDGDEFNKEY);
			}
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'AutoFill' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Boolean' type. Returns a <c>System.Boolean</c> and expects
		//| a <c>System.Boolean</c> as value.
		//|		The underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual bool AutoFill
		{
			get
			{
				if (CanAutoLoad("AUTOFILL"))
					LoadByKey();

				return (_applicationTypeBaseData.AUTOFILL == "Y");      
			}
			set
			{
				if (CanAutoLoad("AUTOFILL"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.AUTOFILL != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("AUTOFILL");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("AUTOFILL");
					_applicationTypeBaseData.AUTOFILL = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("AUTOFILL");
					_applicationTypeBaseData.AUTOFILL = value ? "Y" : "N";
				}
				
				if (bChanged)
					InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'BillTypeKey' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Int32' type. Returns a <c>System.Int32</c> and expects a
		//|	<c>System.Int32</c> as value. The
		//|	underlying datatype is a 'Int32'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual int BillTypeKey
		{
			get
			{
				if (CanAutoLoad("BILLTYPEKEY"))
					LoadByKey();
				return _applicationTypeBaseData.BILLTYPEKEY;      
			}
			set
			{
				if (CanAutoLoad("BILLTYPEKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.BILLTYPEKEY != value)
				{
					_applicationTypeBaseData.SetDirty("BILLTYPEKEY");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'ConditionTypes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ConditionTypeCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IConditionTypeCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ConditionTypeCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IConditionTypeCollection ConditionTypes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ConditionTypeCollection", "ConditionTypes", out oChild);
				if (oResult[0].Code == 30)
		    		((IConditionTypeCollection) ((IConditionTypeCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IConditionTypeCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'Constraints'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ConstraintCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IConstraintCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ConstraintCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IConstraintCollection Constraints
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ConstraintCollection", "Constraints", out oChild);
				if (oResult[0].Code == 30)
		    		((IConstraintCollection) ((IConstraintCollection)oChild)).ApplicationTypeKey = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IConstraintCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'Description' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("APDESC"))
					LoadByKey();
				return _applicationTypeBaseData.APDESC;      
			}
			set
			{
				if (CanAutoLoad("APDESC"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.APDESC != value)
				{
					_applicationTypeBaseData.SetDirty("APDESC");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APDESC");
					_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APDESC");
					_applicationTypeBaseData.APDESC = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'DPDescription' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string DPDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();
				return _applicationTypeBaseData.DPDESC;      
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.DPDESC != value)
				{
					_applicationTypeBaseData.SetDirty("DPDESC");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("DPDESC");
					_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("DPDESC");
					_applicationTypeBaseData.DPDESC = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'DynamicPORTALDisplayLevel' property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.DPLevel' type. Returns a
		//|	<c>Welririx.CDR.DPLevel</c> and expects a
		//|	<c>Welririx.CDR.DPLevel</c> as value. The underlying
		//|	datatype is a 'Welririx.CDR.DPLevel'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual DPLevel DynamicPORTALDisplayLevel
		{
			get
			{
				if (CanAutoLoad("DPLEVEL"))
					LoadByKey();
				return ((DPLevel)_applicationTypeBaseData.DPLEVEL);      
			}
			set
			{
				bool bChanged = false;	
				if (CanAutoLoad("DPLEVEL"))
					LoadByKey();
				if (_applicationTypeBaseData.DPLEVEL != (int)value)
				{
					_applicationTypeBaseData.SetDirty("DPLEVEL");
					bChanged = true;
				}
				if (value == DPLevel.None)
				{
					_applicationTypeBaseData.SetNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = (int)value;
				}
				if (bChanged)
					InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'EffectiveDate' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.DateTime' type. Returns a <c>System.DateTime</c> and expects a
		//|	<c>System.DateTime</c> as value. The
		//|	underlying datatype is a 'Date'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _applicationTypeBaseData.EFFDATE;      
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.EFFDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'EstimatedValuationApplicationType'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.EstimatedValuationCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IEstimatedValuationCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.EstimatedValuationCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IEstimatedValuationCollection EstimatedValuationApplicationType
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.EstimatedValuationCollection", "EstimatedValuationApplicationType", out oChild);
				if (oResult[0].Code == 30)
		    		((IEstimatedValuationCollection) ((IEstimatedValuationCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IEstimatedValuationCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ExpirationDateFormula' property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.Core.EventHandler' type. Returns a
		//|	<c>Welririx.Core.IEventHandler</c> and expects
		//|	a	<c>Welririx.Core.IEventHandler</c> as value. The underlying
		//|	datatype is a 'Welririx.Core.EventHandler'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.Core.IEventHandler ExpirationDateFormula
		{
			get
			{
				if (CanAutoLoad("EXPDATEFRMLA"))
					LoadByKey();

				Result oResult = null;
				IComponent oChild = null;
				
				if (_applicationTypeBaseData.EXPDATEFRMLA == NullDefault.IntDefault)
				{
					_applicationTypeBaseData.EXPDATEFRMLA = 1;
					_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
				}    			
				
				oResult = GetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", ref oChild, true);
				if (oResult[0].Code == 30)
					((IEventHandlerBase) ((IEventHandler)oChild)).HandlerKey = _applicationTypeBaseData.EXPDATEFRMLA;
				else if (oChild != null)
				{
					_applicationTypeBaseData.EXPDATEFRMLA = (((IEventHandlerBase) ((IEventHandler)oChild)).HandlerKey);
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
				}
				return (IEventHandler)oChild;
			}
			set
			{
				if (CanAutoLoad("EXPDATEFRMLA"))
					LoadByKey();


				bool bChanged = false;

				if (value == null && _applicationTypeBaseData.EXPDATEFRMLA != NullDefault.IntDefault || value != null && _applicationTypeBaseData.EXPDATEFRMLA != ((IEventHandlerBase) value).HandlerKey)
				{
					_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
					bChanged = true;
				}
				
				if ((value == null) || ((IEventHandlerBase) value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
					_applicationTypeBaseData.EXPDATEFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", value);
					_applicationTypeBaseData.EXPDATEFRMLA = (((IEventHandlerBase)value).HandlerKey);
				}
				_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");

				
				if (bChanged)
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'ExpireDate' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.DateTime' type. Returns a <c>System.DateTime</c> and expects a
		//|	<c>System.DateTime</c> as value. The
		//|	underlying datatype is a 'Date'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _applicationTypeBaseData.EXPDATE;      
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.EXPDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'FeeTypes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.FeeTypeCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IFeeTypeCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.FeeTypeCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IFeeTypeCollection FeeTypes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.FeeTypeCollection", "FeeTypes", out oChild);
				if (oResult[0].Code == 30)
		    		((IFeeTypeCollection) ((IFeeTypeCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IFeeTypeCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'FilterGroupLinks'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ApplTypeGroupLinkCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IApplTypeGroupLinkCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ApplTypeGroupLinkCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IApplTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ApplTypeGroupLinkCollection", "FilterGroupLinks", out oChild);
				if (oResult[0].Code == 30)
		    		((IApplTypeGroupLinkCollection) ((IApplTypeGroupLinkCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IApplTypeGroupLinkCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'GISIconPath' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string GISIconPath
		{
			get
			{
				if (CanAutoLoad("GISICON"))
					LoadByKey();
				return _applicationTypeBaseData.GISICON;      
			}
			set
			{
				if (CanAutoLoad("GISICON"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.GISICON != value)
				{
					_applicationTypeBaseData.SetDirty("GISICON");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("GISICON");
					_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("GISICON");
					_applicationTypeBaseData.GISICON = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'HasSupervisorOverride' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Boolean' type. Returns a <c>System.Boolean</c> and expects
		//| a <c>System.Boolean</c> as value.
		//|		The underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual bool HasSupervisorOverride
		{
			get
			{
				if (CanAutoLoad("HASSUPROVR"))
					LoadByKey();

				return (_applicationTypeBaseData.HASSUPROVR == "Y");      
			}
			set
			{
				if (CanAutoLoad("HASSUPROVR"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.HASSUPROVR != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("HASSUPROVR");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = value ? "Y" : "N";
				}
				
				if (bChanged)
					InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'InspectionTypes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.InspectionTypeCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IInspectionTypeCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.InspectionTypeCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IInspectionTypeCollection InspectionTypes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.InspectionTypeCollection", "InspectionTypes", out oChild);
				if (oResult[0].Code == 30)
		    		((IInspectionTypeCollection) ((IInspectionTypeCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IInspectionTypeCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'IsForModelHomes' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Boolean' type. Returns a <c>System.Boolean</c> and expects
		//| a <c>System.Boolean</c> as value.
		//|		The underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual bool IsForModelHomes
		{
			get
			{
				if (CanAutoLoad("MODELHOMEFLAG"))
					LoadByKey();

				return (_applicationTypeBaseData.MODELHOMEFLAG == "Y");      
			}
			set
			{
				if (CanAutoLoad("MODELHOMEFLAG"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.MODELHOMEFLAG != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("MODELHOMEFLAG");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("MODELHOMEFLAG");
					_applicationTypeBaseData.MODELHOMEFLAG = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("MODELHOMEFLAG");
					_applicationTypeBaseData.MODELHOMEFLAG = value ? "Y" : "N";
				}
				
				if (bChanged)
					InternalOnPropertyChanged("MODELHOMEFLAG", _applicationTypeBaseData.MODELHOMEFLAG);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'IsInternalOnly' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Boolean' type. Returns a <c>System.Boolean</c> and expects
		//| a <c>System.Boolean</c> as value.
		//|		The underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

				return (_applicationTypeBaseData.INTERNALONLYFLAG == "Y");      
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}
				
				if (bChanged)
					InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'LicenseGroups'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.LicenseGroupCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.ILicenseGroupCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.LicenseGroupCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.ILicenseGroupCollection LicenseGroups
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.LicenseGroupCollection", "LicenseGroups", out oChild);
				if (oResult[0].Code == 30)
		    		((ILicenseGroupCollection) ((ILicenseGroupCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (ILicenseGroupCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'MoveInSetups'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.Billing.MoveInSetupCollection' type. Returns a
		//|	<c>Welririx.Billing.IMoveInSetupCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.Billing.MoveInSetupCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.Billing.IMoveInSetupCollection MoveInSetups
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.Billing.MoveInSetupCollection", "MoveInSetups", out oChild);
				if (oResult[0].Code == 30)
		    		((IMoveInSetupCollectionBase) ((IMoveInSetupCollection)oChild)).CDRBuildingApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IMoveInSetupCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'RespAccountHolder' property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.CDRRespAccountHolder' type. Returns a
		//|	<c>Welririx.CDR.CDRRespAccountHolder</c> and expects a
		//|	<c>Welririx.CDR.CDRRespAccountHolder</c> as value. The underlying
		//|	datatype is a 'Welririx.CDR.CDRRespAccountHolder'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.CDRRespAccountHolder RespAccountHolder
		{
			get
			{
				if (CanAutoLoad("RESPACCOUNTHOLDER"))
					LoadByKey();
				return ((CDRRespAccountHolder)_applicationTypeBaseData.RESPACCOUNTHOLDER);      
			}
			set
			{
				bool bChanged = false;	
				if (CanAutoLoad("RESPACCOUNTHOLDER"))
					LoadByKey();
				if (_applicationTypeBaseData.RESPACCOUNTHOLDER != (int)value)
				{
					_applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
					bChanged = true;
				}
				if (value == CDRRespAccountHolder.Default)
				{
					_applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = (int)value;
				}
				if (bChanged)
					InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'ReviewTypes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.ReviewTypeCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IReviewTypeCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.ReviewTypeCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IReviewTypeCollection ReviewTypes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.ReviewTypeCollection", "ReviewTypes", out oChild);
				if (oResult[0].Code == 30)
		    		((IReviewTypeCollection) ((IReviewTypeCollection)oChild)).ApplicationType = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IReviewTypeCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'StandardOperatingProcedure' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.String' type. Returns a <c>System.String</c> and expects a
		//|	<c>System.String</c> as value. The
		//|	underlying datatype is a 'MemoString'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual string StandardOperatingProcedure
		{
			get
			{
				if (CanAutoLoad("STDOPPROC"))
					LoadByKey();
				return _applicationTypeBaseData.STDOPPROC;      
			}
			set
			{
				if (CanAutoLoad("STDOPPROC"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.STDOPPROC != value)
				{
					_applicationTypeBaseData.SetDirty("STDOPPROC");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = value;
				}
				
				if (bChanged)
					InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the 'StatusCodes'property.
		//| </summary>
		//| <value>
		//|		Is a 'Welririx.CDR.Building.StatusCodeLinkCollection' type. Returns a
		//|	<c>Welririx.CDR.Building.IStatusCodeLinkCollection</c> and does not expect any value setter. 
		//|		The underlying collection is a 'Welririx.CDR.Building.StatusCodeLinkCollection'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual Welririx.CDR.Building.IStatusCodeLinkCollection StatusCodes
		{
			get
			{
				IComponent oChild;			
				Result oResult = GetChild("Welririx.CDR.Building.StatusCodeLinkCollection", "StatusCodes", out oChild);
				if (oResult[0].Code == 30)
		    		((IStatusCodeLinkCollection) ((IStatusCodeLinkCollection)oChild)).BuildingTypeKey = _applicationTypeBaseData.APBLDGDEFNKEY;
		    	return (IStatusCodeLinkCollection)oChild;			
			}
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets and sets the 'UseEstimation' property.
		//| </summary>
		//| <value>
		//|		Is a 'System.Boolean' type. Returns a <c>System.Boolean</c> and expects
		//| a <c>System.Boolean</c> as value.
		//|		The underlying datatype is a 'String'.
		//|</value>
		//|------------------------------------------------------------------------
		public virtual bool UseEstimation
		{
			get
			{
				if (CanAutoLoad("USEEST"))
					LoadByKey();

				return (_applicationTypeBaseData.USEEST == "Y");      
			}
			set
			{
				if (CanAutoLoad("USEEST"))
					LoadByKey();

				bool bChanged = false;

				if (_applicationTypeBaseData.USEEST != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("USEEST");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("USEEST");
					_applicationTypeBaseData.USEEST = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("USEEST");
					_applicationTypeBaseData.USEEST = value ? "Y" : "N";
				}
				
				if (bChanged)
					InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
			}
			
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets whether the record is effective today, based on its
		//|	'EffectiveDate' and 'ExpireDate'.
		//| </summary>
		//|------------------------------------------------------------------------
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
					return false;

				if (EffectiveDate != NullDefault.DateTimeDefault)
					return EffectiveDate.Date <= DateTime.Now.Date;

				return true;
			}
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the system license this component belongs to.
		//| </summary>
		//|------------------------------------------------------------------------
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//|		Gets the underlying data store of this component.
		//| </summary>
		//|------------------------------------------------------------------------
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationTypeBaseData; }
		}
		

		#endregion

		#region Private Methods

		//------------------------------------------------------------------------
		//| <summary>
		//|		Check the concrete properties that are defined by the user to be 
		//|	required, adds an error to the result when at least one of those
		//|	properties doesn't have value.
		//| </summary>
		//| <returns>
		//|		Returns a <c>Result</c> object.
		//|	</returns>
		//|------------------------------------------------------------------------
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTemp = Result.Success;

			oResult = base.CheckAllRequired();  // calling the parent class to run their checks
			
			// APTYPE
			if(IsNull("APTYPE"))			
				oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORREQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationType", "ApplicationType")));
			// APBLDGDEFNKEY
			if (IsNull("APBLDGDEFNKEY") && ComponentStatus != ComponentProcessStatus.Saved)
				oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORREQUIRED, ResultSeverity.Error, (LoadLocalString("Component_ErrorRequired", "ApplicationTypeKey", "ApplicationType"))));
			// APDESC
			if(IsNull("APDESC"))			
				oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORREQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Description", "ApplicationType")));

			return oResult;
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//|		Check if its child components exist in the database and their
		//|	current state.
		//| </summary>
		//| <returns>
		//| Returns a <c>Result</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTemp = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			// Check validity of ApplicationTypeCategory
			if (this.ApplicationTypeCategory != null)
			{
				oTemp = this.ApplicationTypeCategory.CheckInDatabase();
				if (!oTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidRecord", "ApplicationTypeCategory"))));
					oResult = oResult.Add(oTemp);
				}
				// If ApplicationTypeCategoryKey is changed by client.
				else if (IsDirty("APAPPLTYPECATKEY"))
				{
					// Check the effectivity of the loaded record.
					if (!ApplicationTypeCategory.IsEffective && ApplicationTypeCategory.IsLoaded)
					{
						oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApplicationTypeCategory")));			
					}
					else
					{
						this.ApplicationTypeCategory = this.ApplicationTypeCategory;
					}
				}
			}

			// Check validity of ExpirationDateFormula
			if (this.ExpirationDateFormula != null)
			{
				oTemp = this.ExpirationDateFormula.CheckInDatabase();
				if (!oTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidRecord", "ExpirationDateFormula"))));
					oResult = oResult.Add(oTemp);
				}
				// If ExpirationDateFormula is changed by client.
				else if (IsDirty("EXPDATEFRMLA"))
				{
					// Check the effectivity of the loaded record.
					if (!ExpirationDateFormula.IsEffective && ExpirationDateFormula.IsLoaded)
					{
						oResult = oResult.Add(new Result(Ids.COMPONENT_ERRORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExpirationDateFormula")));			
					}
					else
					{
						this.ExpirationDateFormula = this.ExpirationDateFormula;
					}
				}
			}
			

			return oResult;
		}
        
		//------------------------------------------------------------------------
		//| <summary>
		//| Gets the Data value of the specified column name.
		//| </summary>
		//|	<param name="name">
		//|		Pass the name of the column as <c>String</c>.
		//|	</param>
		//| <returns>
		//| Returns a <c>Object</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
        public override object GetDataValue(string name)
        {
            object oValue = null;
   
            switch(name.ToUpper())
            {
   				case "ACCID":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.ACCID;
					break;	
				}
				case "ACCOUNTTYPECONFIGURATION":
				{
					if (CanAutoLoad(name))
						LoadByKey();

                    oValue = _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
                    break;
                }
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.ADDBY;
					break;	
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.ADDDTTM;
					break;	
				}
				case "APAPPLTYPECATKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.APAPPLTYPECATKEY;
					break;	
				}
				case "APBLDGDEFNKEY":
				{
					oValue = _applicationTypeBaseData.APBLDGDEFNKEY;
					break;	
				}
				case "APDESC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.APDESC;
					break;	
				}
				case "APNOPREFIX":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.APNOPREFIX;
					break;	
				}
				case "APTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.APTYPE;
					break;	
				}
				case "AUTOFILL":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.AUTOFILL;
					break;	
				}
				case "BILLTYPEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.BILLTYPEKEY;
					break;	
				}
				case "DPDESC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.DPDESC;
					break;	
				}
				case "DPLEVEL":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.DPLEVEL;
					break;	
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.EFFDATE;
					break;	
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.EXPDATE;
					break;	
				}
				case "EXPDATEFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.EXPDATEFRMLA;
					break;	
				}
				case "GISICON":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.GISICON;
					break;	
				}
				case "HASSUPROVR":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.HASSUPROVR;
					break;	
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.INTERNALONLYFLAG;
					break;	
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.MODBY;
					break;	
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.MODDTTM;
					break;	
				}
				case "MODELHOMEFLAG":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.MODELHOMEFLAG;
					break;	
				}
				case "RESPACCOUNTHOLDER":
				{
					if (CanAutoLoad(name))
						LoadByKey();

                    oValue = _applicationTypeBaseData.RESPACCOUNTHOLDER;
                    break;
                }
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.STDOPPROC;
					break;	
				}
				case "STDOPPROC_SEARCH":
				{
					oValue = _applicationTypeBaseData.STDOPPROC_SEARCH;
					break;
				}
				case "USEEST":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _applicationTypeBaseData.USEEST;
					break;	
				}
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		//------------------------------------------------------------------------
		//| <summary>
		//| Returns an instance of the FK Relationship Collection.
		//| </summary>
		//|	<param name="oFKRelationships">
		//|		Pass an initialized RelationPool object.
		//|	</param>
		//| <returns>
		//| Returns a <c>Result</c> object.
		//| </returns>
		//|------------------------------------------------------------------------		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_BLDGAPPLTYPE_APBLDGATCATKEY1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGAPPLTYPE_APBLDGATCATKEY";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oRel.FromKey = "APAPPLTYPECATKEY";
				oRel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPECAT";
				oRel.ToKey = "APBLDGAPPLTYPECATKEY";
				oRel.CommonID = "ApplicationTypes";
				oFKRelationships.Add("FK_BLDGAPPLTYPE_APBLDGATCATKEY1", oRel);					
			}
			
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPLTYPE_EXPDATEFRMLA1")) 
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGAPPLTYPE_EXPDATEFRMLA";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oRel.FromKey = "EXPDATEFRMLA";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "BuildingApplicationTypes";
				oFKRelationships.Add("FK_BLDGAPPLTYPE_EXPDATEFRMLA1", oRel);					
			}
			
            return oResult;
        }

		//------------------------------------------------------------------------
		//| <summary>
		//| Returns an instance of the SchemeTable class. 
		//| </summary>
		//|	<param name="oTable">
		//|		Pass a reference to a SchemaTable object.
		//|	</param>
		//| <returns>
		//| Returns a <c>Result</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{ 
				lock (m_SchemaTableSync)
				{ 
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGAPPLTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ApplicationType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ApplicationType";
						oTable.TableType = TableType.Component;
						SchemaColumn oColumn;

							oColumn = new SchemaColumn();
							oColumn.Name = "ACCID";
							oColumn.CommonID = "AccessControlId";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ACCID", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "ACCOUNTTYPECONFIGURATION";
							oColumn.CommonID = "AccountTypeConfiguration";
							oColumn.DataType = "S";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("ACCOUNTTYPECONFIGURATION", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "GETDATE()";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "APNOPREFIX";
							oColumn.CommonID = "ApplicationNumberPrefix";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)6;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("APNOPREFIX", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "APTYPE";
							oColumn.CommonID = "ApplicationType";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)10;
							oColumn.UseSearchOrder = (short)1;
							oColumn.ShowSearchOrder = (short)1;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "UNIQUE" ;
							oTable.UniqueConstraintColl.Add("ApplicationType");
							oTable.Columns.Add("APTYPE", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "APAPPLTYPECATKEY";
							oColumn.CommonID = "ApplicationTypeCategory";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CDR.Building.BLDGAPPLTYPECAT";
							oColumn.FKeyAsCommonID = "CDR.Building.ApplicationTypeCategory";
							oColumn.FKeyColName = "APBLDGAPPLTYPECATKEY";
							oTable.Columns.Add("APAPPLTYPECATKEY", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "APBLDGDEFNKEY";
							oColumn.CommonID = "ApplicationTypeKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_BLDGAPPLTYPE";
							oTable.PrimaryKeyColl.Add("APBLDGDEFNKEY");
							oTable.Columns.Add("APBLDGDEFNKEY", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "AUTOFILL";
							oColumn.CommonID = "AutoFill";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "Y";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("AUTOFILL", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "BILLTYPEKEY";
							oColumn.CommonID = "BillTypeKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("BILLTYPEKEY", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "APDESC";
							oColumn.CommonID = "Description";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)300;
							oColumn.UseSearchOrder = (short)2;
							oColumn.ShowSearchOrder = (short)2;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("APDESC", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "DPDESC";
							oColumn.CommonID = "DPDescription";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)300;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("DPDESC", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "DPLEVEL";
							oColumn.CommonID = "DynamicPORTALDisplayLevel";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("DPLEVEL", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "EFFDATE";
							oColumn.CommonID = "EffectiveDate";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)3;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "EXPDATEFRMLA";
							oColumn.CommonID = "ExpirationDateFormula";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "Core.EVENTHANDLER";
							oColumn.FKeyAsCommonID = "Core.EventHandler";
							oColumn.FKeyColName = "HANDLERKEY";
							oTable.Columns.Add("EXPDATEFRMLA", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "EXPDATE";
							oColumn.CommonID = "ExpireDate";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)4;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "GISICON";
							oColumn.CommonID = "GISIconPath";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)255;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("GISICON", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "HASSUPROVR";
							oColumn.CommonID = "HasSupervisorOverride";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("HASSUPROVR", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "MODELHOMEFLAG";
							oColumn.CommonID = "IsForModelHomes";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("MODELHOMEFLAG", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "INTERNALONLYFLAG";
							oColumn.CommonID = "IsInternalOnly";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("INTERNALONLYFLAG", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "RESPACCOUNTHOLDER";
							oColumn.CommonID = "RespAccountHolder";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("RESPACCOUNTHOLDER", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "STDOPPROC";
							oColumn.CommonID = "StandardOperatingProcedure";
							oColumn.DataType = "L";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("STDOPPROC", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "STDOPPROC_SEARCH";
							oColumn.CommonID = "";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)2000;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("STDOPPROC_SEARCH", oColumn);
							oColumn = new SchemaColumn();
							oColumn.Name = "USEEST";
							oColumn.CommonID = "UseEstimation";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "Y";
							oColumn.HasCheckConstraint = true;
							oTable.Columns.Add("USEEST", oColumn);

						m_SchemaTable = oTable;
					} // end if
				} // lock
			} // end if
			oTable = m_SchemaTable;

			return oResult;
		}


		
		//------------------------------------------------------------------------
		//| <summary>
		//| Returns the table name as registered in the framework.
		//| </summary>
		//|	<param name="sFKCommonID">
		//|		Pass the FK CommonId as a <c>String</c>.
		//|	</param>
		//| <returns>
		//| Returns a <c>String</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ApplicationDetailTypes") == 0)
			 return "CDR.Building.ApplicationDetailType";
			if (sFKCommonID.CompareTo("ApplicationProcessStates") == 0)
			 return "CDR.Building.ApplicationProcessState";
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			 return "CDR.Building.ApplTypeGroupLink";
			if (sFKCommonID.CompareTo("ConditionTypes") == 0)
			 return "CDR.Building.ConditionType";
			if (sFKCommonID.CompareTo("Constraints") == 0)
			 return "CDR.Building.Constraint";
			if (sFKCommonID.CompareTo("EstimatedValuationApplicationType") == 0)
			 return "CDR.Building.EstimatedValuation";
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			 return "CDR.Building.FeeType";
			if (sFKCommonID.CompareTo("InspectionTypes") == 0)
			 return "CDR.Building.InspectionType";
			if (sFKCommonID.CompareTo("LicenseGroups") == 0)
			 return "CDR.Building.LicenseGroup";
			if (sFKCommonID.CompareTo("MoveInSetups") == 0)
			 return "Billing.MoveInSetup";
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
			 return "CDR.Building.ReviewType";
			if (sFKCommonID.CompareTo("StatusCodes") == 0)
			 return "CDR.Building.StatusCodeLink";
			return null;
		}
		
		//------------------------------------------------------------------------
		//| <summary>
		//| The concrete method for returning the schema of this component.
		//| </summary>
		//|	<param name="oTable">
		//|		Pass a reference to SchemaTable object.
		//|	</param>
		//| <returns>
		//| Returns a <c>Result</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}
    
		//------------------------------------------------------------------------
		//| <summary>
		//| Set the data value of the specified column name.
		//| </summary>
		//|	<param name="name">
		//|		Pass the name of the column as <c>String</c>.
		//|	</param>
		//|	<param name="value">
		//|		Pass the value of the column as an <c>Object</c>.
		//|	</param>
		//| <returns>
		//| Returns a <c>Result</c> object.
		//| </returns>
		//|------------------------------------------------------------------------
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
           
            switch(name.ToUpper())
            {
				case "ACCID":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.ACCID)
						{
							_applicationTypeBaseData.SetDirty("ACCID");
							_applicationTypeBaseData.ACCID = (Int32)value;
							InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("ACCID");
						else
							_applicationTypeBaseData.SetNotNull("ACCID");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;	
				}
				case "ACCOUNTTYPECONFIGURATION":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is CDRAccountTypeConfiguration)
						base.SetProperty("AccountTypeConfiguration", value);
					else if (value is Int16)
					{
						if ((Int16)value != _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION)
						{
							_applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
							_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (Int16)value;
							InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
						else
							_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));
					}
					break;
                }
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.ADDBY)
						{
							_applicationTypeBaseData.SetDirty("ADDBY");
							_applicationTypeBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _applicationTypeBaseData.ADDBY);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("ADDBY");
						else
							_applicationTypeBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationTypeBaseData.ADDDTTM)
						{
							_applicationTypeBaseData.SetDirty("ADDDTTM");
							_applicationTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationTypeBaseData.ADDDTTM);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("ADDDTTM");
						else
							_applicationTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;	
				}
				case "APAPPLTYPECATKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.APAPPLTYPECATKEY)
						{
							_applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
							_applicationTypeBaseData.APAPPLTYPECATKEY = (Int32)value;
							InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APAPPLTYPECATKEY");
						else
							_applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;	
				}
				case "APBLDGDEFNKEY":
				{

					if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.APBLDGDEFNKEY)
						{
							_applicationTypeBaseData.SetDirty("APBLDGDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationTypeBaseData.APBLDGDEFNKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationTypeBaseData.APBLDGDEFNKEY);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APBLDGDEFNKEY");
						else
							_applicationTypeBaseData.SetNotNull("APBLDGDEFNKEY");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;	
				}
				case "APDESC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.APDESC)
						{
							_applicationTypeBaseData.SetDirty("APDESC");
							_applicationTypeBaseData.APDESC = (String)value;
							InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APDESC");
						else
							_applicationTypeBaseData.SetNotNull("APDESC");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "APNOPREFIX":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.APNOPREFIX)
						{
							_applicationTypeBaseData.SetDirty("APNOPREFIX");
							_applicationTypeBaseData.APNOPREFIX = (String)value;
							InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APNOPREFIX");
						else
							_applicationTypeBaseData.SetNotNull("APNOPREFIX");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "APTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.APTYPE)
						{
							_applicationTypeBaseData.SetDirty("APTYPE");
							IsValid = false;
							_applicationTypeBaseData.APTYPE = (String)value;
							InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
							if (IsEmptyValue(value))
								SetDataValue("APBLDGDEFNKEY", NullDefault.IntDefault);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APTYPE");
						else
							_applicationTypeBaseData.SetNotNull("APTYPE");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "AUTOFILL":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.AUTOFILL)
						{
							_applicationTypeBaseData.SetDirty("AUTOFILL");
							_applicationTypeBaseData.AUTOFILL = (String)value;
							InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("AUTOFILL");
						else
							_applicationTypeBaseData.SetNotNull("AUTOFILL");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "BILLTYPEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.BILLTYPEKEY)
						{
							_applicationTypeBaseData.SetDirty("BILLTYPEKEY");
							_applicationTypeBaseData.BILLTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("BILLTYPEKEY");
						else
							_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;	
				}
				case "DPDESC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.DPDESC)
						{
							_applicationTypeBaseData.SetDirty("DPDESC");
							_applicationTypeBaseData.DPDESC = (String)value;
							InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("DPDESC");
						else
							_applicationTypeBaseData.SetNotNull("DPDESC");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "DPLEVEL":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DPLevel)
						base.SetProperty("DynamicPORTALDisplayLevel", value);
					else if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.DPLEVEL)
						{
							_applicationTypeBaseData.SetDirty("DPLEVEL");
							_applicationTypeBaseData.DPLEVEL = (Int32)value;
							InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("DPLEVEL");
						else
							_applicationTypeBaseData.SetNotNull("DPLEVEL");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
	            }
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationTypeBaseData.EFFDATE)
						{
							_applicationTypeBaseData.SetDirty("EFFDATE");
							_applicationTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("EFFDATE");
						else
							_applicationTypeBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;	
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationTypeBaseData.EXPDATE)
						{
							_applicationTypeBaseData.SetDirty("EXPDATE");
							_applicationTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("EXPDATE");
						else
							_applicationTypeBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;	
				}
				case "EXPDATEFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.EXPDATEFRMLA)
						{
							_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
							_applicationTypeBaseData.EXPDATEFRMLA = (Int32)value;
							InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("EXPDATEFRMLA");
						else
							_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;	
				}
				case "GISICON":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.GISICON)
						{
							_applicationTypeBaseData.SetDirty("GISICON");
							_applicationTypeBaseData.GISICON = (String)value;
							InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("GISICON");
						else
							_applicationTypeBaseData.SetNotNull("GISICON");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "HASSUPROVR":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.HASSUPROVR)
						{
							_applicationTypeBaseData.SetDirty("HASSUPROVR");
							_applicationTypeBaseData.HASSUPROVR = (String)value;
							InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("HASSUPROVR");
						else
							_applicationTypeBaseData.SetNotNull("HASSUPROVR");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.INTERNALONLYFLAG)
						{
							_applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_applicationTypeBaseData.INTERNALONLYFLAG = (String)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
						else
							_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.MODBY)
						{
							_applicationTypeBaseData.SetDirty("MODBY");
							_applicationTypeBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _applicationTypeBaseData.MODBY);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("MODBY");
						else
							_applicationTypeBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationTypeBaseData.MODDTTM)
						{
							_applicationTypeBaseData.SetDirty("MODDTTM");
							_applicationTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationTypeBaseData.MODDTTM);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("MODDTTM");
						else
							_applicationTypeBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;	
				}
				case "MODELHOMEFLAG":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.MODELHOMEFLAG)
						{
							_applicationTypeBaseData.SetDirty("MODELHOMEFLAG");
							_applicationTypeBaseData.MODELHOMEFLAG = (String)value;
							InternalOnPropertyChanged("MODELHOMEFLAG", _applicationTypeBaseData.MODELHOMEFLAG);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("MODELHOMEFLAG");
						else
							_applicationTypeBaseData.SetNotNull("MODELHOMEFLAG");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "RESPACCOUNTHOLDER":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is CDRRespAccountHolder)
						base.SetProperty("RespAccountHolder", value);
					else if (value is Int32)
					{
						if ((Int32)value != _applicationTypeBaseData.RESPACCOUNTHOLDER)
						{
							_applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
							_applicationTypeBaseData.RESPACCOUNTHOLDER = (Int32)value;
							InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
						else
							_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
	            
				case "STDOPPROC":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.STDOPPROC)
						{
							_applicationTypeBaseData.SetDirty("STDOPPROC");
							_applicationTypeBaseData.STDOPPROC = (String)value;
							InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("STDOPPROC");
						else
							_applicationTypeBaseData.SetNotNull("STDOPPROC");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				case "STDOPPROC_SEARCH":
				{
					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.STDOPPROC_SEARCH)
						{
							_applicationTypeBaseData.SetDirty("STDOPPROC_SEARCH");
							_applicationTypeBaseData.STDOPPROC_SEARCH = (String)value;
							InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("STDOPPROC_SEARCH");
						else
							_applicationTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "USEEST":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((String)value != _applicationTypeBaseData.USEEST)
						{
							_applicationTypeBaseData.SetDirty("USEEST");
							_applicationTypeBaseData.USEEST = (String)value;
							InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
						}							

						if (IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("USEEST");
						else
							_applicationTypeBaseData.SetNotNull("USEEST");
					}
					else
					{
						oResult = new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;	
				}
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
    
		//------------------------------------------------------------------------
		//| <summary>
		//| Set the default values the database would generate.
		//| </summary>
		//|------------------------------------------------------------------------
		public override void SetDefaultValues ()
		{
			_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
			_applicationTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.APAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
			_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
			_applicationTypeBaseData.AUTOFILL = "Y";
			_applicationTypeBaseData.BILLTYPEKEY = 1;
			_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
			_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
			_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
			_applicationTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
			_applicationTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_applicationTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.MODELHOMEFLAG = NullDefault.StringDefault;
			_applicationTypeBaseData.RESPACCOUNTHOLDER = 1;
			_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			_applicationTypeBaseData.USEEST = "Y";
			base.SetDefaultValues();
		}
		#endregion
 
		#region Internal Members

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable]
		public class ApplicationTypeBaseData : ComponentData<ApplicationTypeBaseData>
		{
			public int ACCID;
			public short ACCOUNTTYPECONFIGURATION;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APAPPLTYPECATKEY;
			public int APBLDGDEFNKEY;
			public string APDESC;
			public string APNOPREFIX;
			public string APTYPE;
			public string AUTOFILL;
			public int BILLTYPEKEY;
			public string DPDESC;
			public int DPLEVEL;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int EXPDATEFRMLA;
			public string GISICON;
			public string HASSUPROVR;
			public string INTERNALONLYFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public string MODELHOMEFLAG;
			public int RESPACCOUNTHOLDER;
			public string STDOPPROC;
			public string STDOPPROC_SEARCH;
			public string USEEST;

			public ApplicationTypeBaseData() : base(26)
			{
			}

			public override int GetColumnIndex(string name)
			{
			   int nIndex = -1;
			   switch (name.ToUpper())
			   {
					case "ACCID": nIndex = 0; break;
					case "ACCOUNTTYPECONFIGURATION": nIndex = 1; break;
					case "ADDBY": nIndex = 2; break;
					case "ADDDTTM": nIndex = 3; break;
					case "APAPPLTYPECATKEY": nIndex = 4; break;
					case "APBLDGDEFNKEY": nIndex = 5; break;
					case "APDESC": nIndex = 6; break;
					case "APNOPREFIX": nIndex = 7; break;
					case "APTYPE": nIndex = 8; break;
					case "AUTOFILL": nIndex = 9; break;
					case "BILLTYPEKEY": nIndex = 10; break;
					case "DPDESC": nIndex = 11; break;
					case "DPLEVEL": nIndex = 12; break;
					case "EFFDATE": nIndex = 13; break;
					case "EXPDATE": nIndex = 14; break;
					case "EXPDATEFRMLA": nIndex = 15; break;
					case "GISICON": nIndex = 16; break;
					case "HASSUPROVR": nIndex = 17; break;
					case "INTERNALONLYFLAG": nIndex = 18; break;
					case "MODBY": nIndex = 19; break;
					case "MODDTTM": nIndex = 20; break;
					case "MODELHOMEFLAG": nIndex = 21; break;
					case "RESPACCOUNTHOLDER": nIndex = 22; break;
					case "STDOPPROC": nIndex = 23; break;
					case "STDOPPROC_SEARCH": nIndex = 24; break;
					case "USEEST": nIndex = 25; break;
			   }
			   return nIndex;
			}

			protected override void Copy(ApplicationTypeBaseData from, ApplicationTypeBaseData to)
			{
				to.ACCID = from.ACCID;
				to.ACCOUNTTYPECONFIGURATION = from.ACCOUNTTYPECONFIGURATION;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APAPPLTYPECATKEY = from.APAPPLTYPECATKEY;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APDESC = from.APDESC;
				to.APNOPREFIX = from.APNOPREFIX;
				to.APTYPE = from.APTYPE;
				to.AUTOFILL = from.AUTOFILL;
				to.BILLTYPEKEY = from.BILLTYPEKEY;
				to.DPDESC = from.DPDESC;
				to.DPLEVEL = from.DPLEVEL;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.EXPDATEFRMLA = from.EXPDATEFRMLA;
				to.GISICON = from.GISICON;
				to.HASSUPROVR = from.HASSUPROVR;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MODELHOMEFLAG = from.MODELHOMEFLAG;
				to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
				to.USEEST = from.USEEST;
			}
		}
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();		
 		private ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBaseData();

		#endregion
	}
}
