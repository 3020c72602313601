namespace Welririx.CDR.Building
{
   using System;
   using System.CodeDom.Compiler;
   using System.Data.SqlTypes;
   using System.Runtime.Serialization;
   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Attributes;
   using Welririx.Core;
   using Welririx.Core.Attachments;
   
   /// <summary>
   ///       Component implementation for the business component ReviewAttachment, mapped to the table ATTCHMTBLDGREVIEW.
   /// </summary>
   [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract partial class ReviewAttachmentBase: AttachmentLink, IReviewAttachmentBase
   {
      # region Constructors and initialization
      /// <summary>
      ///    Constructs the component with default values.
      /// </summary>
      public ReviewAttachmentBase()
      {
         m_sTableName = "ATTCHMTBLDGREVIEW";
         this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
         this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWKEY"));
         this.ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
         SetDefaultValues();
      }
      /// <summary>
      /// The constructor for the business object that is used by .NET remoting to construct a new instance of this
      /// class based on the data serialized from the server. This can't be called from user code.
      /// </summary>
      public ReviewAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
         m_sTableName = "ATTCHMTBLDGREVIEW";
         this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
         this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWKEY"));
         this.ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
         SetDefaultValues();
      }
      # endregion
      
      # region Public accessor properties
      /// <summary>
      ///    ReviewAttachment "Attachment" parent Attachment component.
      /// </summary>
      public virtual Welririx.Core.Attachments.IAttachment Attachment
      {
         get
         {
            Result result = null;
            IComponent comp = null;
            if (_reviewAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
            {
               // The 'child' component is being constructed for the first time.
               // Assign it with defaults.
               _reviewAttachmentBaseData.ATTCHMTKEY = 1;
               _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
            }
            result = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref comp, true);
            // The child is NOT valid in the context of this parent
            // This can happen when the relationship is not expressed
            // in the database or when we have culled the relationship
            // from the parent end (where only certain properties make it through the fencepost)
            // So set some default property on our child and tell it
            // not to go looking up the database for itself.
            if (result[0].Code == 30)
            {
               ((IAttachmentBase) comp).AttachmentKey = _reviewAttachmentBaseData.ATTCHMTKEY;
            }
            else if (comp != null)
            {
               _reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)comp).AttachmentKey;
               // Ensure change events are sent
               InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
            }
            // We're returning child, so give it a second QueryInterface
            return (Welririx.Core.Attachments.IAttachment)comp;
         }
         set
         {
            bool bFireChildChange = false;
            bool bFireLocalChange = false;
            if ((value == null && _reviewAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) || (value != null && _reviewAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))
            {
               _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
               bFireLocalChange = true;
               IsValid = false;
               IsLoaded = false;
               bFireChildChange = true;
            }
            // SET the pointer child values
            if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
            {
               RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
               // create dummy child record for null condition.
               _reviewAttachmentBaseData.ATTCHMTKEY = 1;
            }
            else
            {
               SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
               _reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
            }
            _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
            if (bFireChildChange)
            {
               NotifyParent();
            }
            if (bFireLocalChange)
            {
               // Ensure change events are sent
               InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
            }
         }
      }
      
      /// <summary>
      ///    ReviewAttachment "IsDefault" attribute.
      /// </summary>
      public virtual bool IsDefault
      {
         get
         {
            // AutoLoad if necessary.
            if (CanAutoLoad("DEFATTCHMT")) 
            {
               LoadByKey();
            }
            return _reviewAttachmentBaseData.DEFATTCHMT == "Y";
         }
         set
         {
            // AutoLoad if necessary.
            if (CanAutoLoad("DEFATTCHMT"))
            {
               LoadByKey();
            }
            bool fireChanged = false;
            if (_reviewAttachmentBaseData.DEFATTCHMT != (value?"Y":"N")) 
            {
               _reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
               fireChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
               _reviewAttachmentBaseData.SetNull("DEFATTCHMT");
               _reviewAttachmentBaseData.DEFATTCHMT = "N";
            }
            else
            {
               _reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
               _reviewAttachmentBaseData.DEFATTCHMT = (value?"Y":"N");
            }
            if (fireChanged)
            {
               // Ensure change events are sent
               InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
            }
         }
      }
      
      /// <summary>
      ///    ReviewAttachment "Review" parent Review component.
      /// </summary>
      public virtual Welririx.CDR.Building.IReview Review
      {
         get
         {
            Result result = null;
            IComponent comp = null;
            if (_reviewAttachmentBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
            {
               // The 'child' component is being constructed for the first time.
               // Assign it with defaults.
               _reviewAttachmentBaseData.APBLDGREVIEWKEY = 1;
               _reviewAttachmentBaseData.SetNotNull("APBLDGREVIEWKEY");
            }
            result = GetChild("Welririx.CDR.Building.Review", "Review", ref comp, true);
            // The child is NOT valid in the context of this parent
            // This can happen when the relationship is not expressed
            // in the database or when we have culled the relationship
            // from the parent end (where only certain properties make it through the fencepost)
            // So set some default property on our child and tell it
            // not to go looking up the database for itself.
            if (result[0].Code == 30)
            {
               ((IReviewBase) comp).ReviewKey = _reviewAttachmentBaseData.APBLDGREVIEWKEY;
            }
            else if (comp != null)
            {
               _reviewAttachmentBaseData.APBLDGREVIEWKEY = ((IReviewBase)comp).ReviewKey;
               // Ensure change events are sent
               InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewAttachmentBaseData.APBLDGREVIEWKEY);
            }
            // We're returning child, so give it a second QueryInterface
            return (Welririx.CDR.Building.IReview)comp;
         }
         set
         {
            bool bFireChildChange = false;
            bool bFireLocalChange = false;
            if ((value == null && _reviewAttachmentBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault) || (value != null && _reviewAttachmentBaseData.APBLDGREVIEWKEY != ((IReviewBase)value).ReviewKey))
            {
               _reviewAttachmentBaseData.SetDirty("APBLDGREVIEWKEY");
               bFireLocalChange = true;
               IsValid = false;
               IsLoaded = false;
               bFireChildChange = true;
            }
            // SET the pointer child values
            if (value == null || ((IReviewBase)value).ReviewKey == 0)
            {
               RemoveChild("Welririx.CDR.Building.Review", "Review");
               // create dummy child record for null condition.
               _reviewAttachmentBaseData.APBLDGREVIEWKEY = 1;
            }
            else
            {
               SetChild("Welririx.CDR.Building.Review", "Review", (IComponent)value);
               _reviewAttachmentBaseData.APBLDGREVIEWKEY = ((IReviewBase)value).ReviewKey;
            }
            _reviewAttachmentBaseData.SetNotNull("APBLDGREVIEWKEY");
            if (bFireChildChange)
            {
               NotifyParent();
            }
            if (bFireLocalChange)
            {
               // Ensure change events are sent
               InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewAttachmentBaseData.APBLDGREVIEWKEY);
            }
         }
      }
      #endregion
      
      #region Public accessor properties, types and values
      public override string SystemLicense
      {
         get
         {
            return "CDR Building Permits";
         }
      }
      # endregion
      
      #region Internal/protected/private properties, types and values
      /// <summary>
      /// Returns the NON-PUBLIC Data object associated with away from client logic within the business component.
      /// This cannot be called from user code.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Remote)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore
      {
         get
         {
            // NOTE: This property is hidden from the object browser via ClientVisibility attribute.
            return _reviewAttachmentBaseData;
         }
      }
      # endregion

      #region Validation and checking

      /// <summary>
      /// Checks all required attributes and parents are non-null.
      /// </summary>
      protected override Welririx.Core.Result CheckAllRequired()
      {
         Result result = Result.Success;
         Result r2 = Result.Success;

         result = base.CheckAllRequired();

         if (Attachment != null)
         {
            // If the child object isn't null, then we must recursively call
            // CheckAllRequired and ConcatenateResult with the resultant. Note:
            // we do NOT want to put the same effective date on all child results.
            r2 = ((IComponent)Attachment).CheckRequiredIDs();
         }

         if (Attachment == null || ((IComponent)Attachment).IsNullRec || IsNull("ATTCHMTKEY") || !r2.IsSuccess)
         {
            // ATTCHMT object is a NOT NULL Field in the database, so can NEVER be null. This check therefore
            // sees if we are in fact pointing to a null record AND have a null key, which is the database
            // equivalent of being null.
            // Merge the results.
            result = result.Add(r2);

            // Add the failure message.
            result = result.Add(new Result(3555002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{ "Attachment", "ReviewAttachment"})));
         }
         if (Review != null)
         {
            // If the child object isn't null, then we must recursively call
            // CheckAllRequired and ConcatenateResult with the resultant. Note:
            // we do NOT want to put the same effective date on all child results.
            r2 = ((IComponent)Review).CheckRequiredIDs();
         }

         if (Review == null || ((IComponent)Review).IsNullRec || IsNull("APBLDGREVIEWKEY") || !r2.IsSuccess)
         {
            // BLDGREVIEW object is a NOT NULL Field in the database, so can NEVER be null. This check therefore
            // sees if we are in fact pointing to a null record AND have a null key, which is the database
            // equivalent of being null.
            // Merge the results.
            result = result.Add(r2);

            // Add the failure message.
            result = result.Add(new Result(3555000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{ "Review", "ReviewAttachment"})));
         }
         return result;
      }
      /// <summary>
      /// Tries to autoload the child objects and then checks whether the child
      /// business objects are in the database. The business components that
      /// are examined are the components pointed to by the foreign key fields.
      /// </summary>
      protected override Welririx.Core.Result CheckChildrenInDatabase()
      {
         Result result = Result.Success;
         Result r2 = Result.Success;

         result = base.CheckChildrenInDatabase();

         // NOTE FOR DEVELOPERS: This function uses a simple algorithm that fails under
         // certain conditions (maybe not most conditions) where we need to refresh the data from the server.
         // One such condition is the existence of a parent in this application and in
         // another application that BOTH refer to the same key for the given child component.
         // The above condition will result in a misleading failure and possible invalid data
         // state in the component. The current workaround is to refresh all components before
         // calling iComponent.CheckInDatabase, or IObjectContext.CheckComponentsInDB.
         // This function calls Component.CheckInDatabase for the child, which does
         // not refresh server data. The correct algorithm would have to be something like:
         // 1. Mark which children we have newly added via SetAsParent and which are
         //    currently in the database (but only as a child).
         // 2. CheckInDatabase for the children we have newly added via SetAsParent.
         // 3. Refresh the children that were already in the database as children (so as to
         //    propagate an invalid status to this parent, and also bring this object's
         //    underlying data in line with the child, which may have been altered as a result
         //    of the database checking).
         // 4. Check our parent and other parents so that we point at the parent record we really want.
         // 5. Ensure that the child parent links are correct after the parent checking (which
         //    may have altered our pointers to those parents).
         // 6. Ensure that the child is pointing to the correct record after the child parent linkages
         //    are checked.
         // 7. Ensure that all the relevant records are refreshed after all checking has been done
         //    (to maintain the behaviour of this function).

         if (Attachment != null)
         {
            r2 = ((IComponent)Attachment).CheckInDatabase();
            if(!r2.IsSuccess)
            {
               result = result.Add(new Result(3555003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Attachment"})));
               result = result.Add(r2);
            }
            else if(IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
            {
               // Attachment Is Not Effective
               result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Attachment"})));
            }
            else
            {
               // This code is here to refresh data that we might have overwritten during the check.
               // NOTE FOR DEVELOPERS: This operation is UNSAFE and should NOT be included in most
               // generated code. Unless, an experienced developer can ensure that the refresh below
               // will NOT cause data/state inconsistency. Depending on the result of the check,
               // we may have to wipe out what the user is trying to set.
               this.Attachment = this.Attachment;
            }
         }
         if (Review != null)
         {
            r2 = ((IComponent)Review).CheckInDatabase();
            if(!r2.IsSuccess)
            {
               result = result.Add(new Result(3555001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Review"})));
               result = result.Add(r2);
            }
            else if(IsDirty("APBLDGREVIEWKEY") && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
            {
               // Review Is Not Effective
               result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Review"})));
            }
            else
            {
               // This code is here to refresh data that we might have overwritten during the check.
               // NOTE FOR DEVELOPERS: This operation is UNSAFE and should NOT be included in most
               // generated code. Unless, an experienced developer can ensure that the refresh below
               // will NOT cause data/state inconsistency. Depending on the result of the check,
               // we may have to wipe out what the user is trying to set.
               this.Review = this.Review;
            }
         }
         return result;
      }
      #endregion

      #region Basic GetData/SetData methods
      /// <summary>
      /// <para>Gets an arbitrary named property. This used by generalized parts of the
      /// architecture to get the values of arbitrary named attributes. Using this
      /// method is EXTREMELY slow. Always get data unless you have a VERY good reason.</para>
      /// </summary>
      public override object GetDataValue(string name)
      {
         object result = null;
         switch(name.ToUpper())
         {
            case "ADDBY":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               result = _reviewAttachmentBaseData.ADDBY;
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               result = _reviewAttachmentBaseData.ADDDTTM;
               break;
            case "APBLDGREVIEWKEY":
               result = _reviewAttachmentBaseData.APBLDGREVIEWKEY;
               break;
            case "ATTCHMTKEY":
               result = _reviewAttachmentBaseData.ATTCHMTKEY;
               break;
            case "DEFATTCHMT":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               result = _reviewAttachmentBaseData.DEFATTCHMT;
               break;
            case "MODBY":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               result = _reviewAttachmentBaseData.MODBY;
               break;
            case "MODDTTM":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               result = _reviewAttachmentBaseData.MODDTTM;
               break;
            default:
               result = base.GetDataValue(name);
               break;
         }
         return result;
      }
      #endregion

      #region Schema functions
      /// <summary>
      /// Registers Fourth Normal Form (4NF) Foreign Key Relationships for the
      /// <code>ReviewAttachment</code> Component.
      /// </summary>
      /// <param name="oFKRelationships">The RelationPool that is filled with this Component's Foreign Key Relationships.</param>
      /// <returns><c>Result</c>.  A Fail Result indicates an error</returns>
      /// <UnitTestInfo>(false,false)</UnitTestInfo>
      public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {
         Result oRetResult = Result.Success;

         if (!oFKRelationships.ContainsKey("FK_ATTCHMTBLDGREVIEW_ATTCHMTKE1"))
         {
            CRelation oLinkTable = new CRelation();
            oLinkTable.Name = "FK_ATTCHMTBLDGREVIEW_ATTCHMTKE";
            oLinkTable.FromProdFamAndTable = "CDR.Building.ATTCHMTBLDGREVIEW";
            oLinkTable.FromKey = "ATTCHMTKEY";
            oLinkTable.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
            oLinkTable.ToKey = "ATTCHMTKEY";
            oLinkTable.CommonID = "ReviewAttachments";
            oFKRelationships.Add("FK_ATTCHMTBLDGREVIEW_ATTCHMTKE1", oLinkTable);
         }
         if (!oFKRelationships.ContainsKey("FK_ATTCHMTBLDGREVIEW_BLDGRVKEY1"))
         {
            CRelation oLinkTable = new CRelation();
            oLinkTable.Name = "FK_ATTCHMTBLDGREVIEW_BLDGRVKEY";
            oLinkTable.FromProdFamAndTable = "CDR.Building.ATTCHMTBLDGREVIEW";
            oLinkTable.FromKey = "APBLDGREVIEWKEY";
            oLinkTable.ToProdFamAndTable = "CDR.Building.BLDGREVIEW";
            oLinkTable.ToKey = "APBLDGREVIEWKEY";
            oLinkTable.CommonID = "ReviewAttachments";
            oFKRelationships.Add("FK_ATTCHMTBLDGREVIEW_BLDGRVKEY1", oLinkTable);
         }
         return oRetResult;
      }
      /// <summary>
      /// Creates a strongly-typed SchemaTable object containing schema information.
      /// </summary>
      /// <param name="oTable">The SchemaTable that represents this object's schema.</param>
      /// <returns>Result</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;
         // If m_SchemaTable has already been initialized, just return it.
         if (m_SchemaTable == null)
         {
            // This lock is necessary to prevent a race condition.
            lock(m_SchemaTableSync)
            {
               if (m_SchemaTable == null)
               {
                  oTable = new SchemaTable();
                  oTable.Name = "ATTCHMTBLDGREVIEW";
                  oTable.Owner = "CDR_Building";
                  oTable.CommonID = "ReviewAttachment";
                  oTable.ProductFamily = "CDR.Building";
                  oTable.HasNullRec = false;
                  oTable.Moniker = "Welririx.CDR.Building.ReviewAttachment";
                  oTable.TableType = TableType.Persistent;

                  SchemaColumn oCol;

                  oCol = new SchemaColumn();
                  oCol.Name = "ADDBY";
                  oCol.CommonID = "AddedBy";
                  oCol.DataType = "V";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)30;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "ADDDTTM";
                  oCol.CommonID = "AddedDateTime";
                  oCol.DataType = "T";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)0;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "GETDATE()";
                  oCol.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "ATTCHMTKEY";
                  oCol.CommonID = "Attachment";
                  oCol.DataType = "I";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)0;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = false;
                  oCol.FKey = "Core.Attachments.ATTCHMT";
                  oCol.FKeyAsCommonID = "Core.Attachments.Attachment";
                  oCol.FKeyColName = "ATTCHMTKEY";
                  oCol.Key = "PRIMARY";
                  oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
                  oTable.Columns.Add("ATTCHMTKEY", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "DEFATTCHMT";
                  oCol.CommonID = "IsDefault";
                  oCol.DataType = "V";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)1;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = true;
                  oTable.Columns.Add("DEFATTCHMT", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "MODBY";
                  oCol.CommonID = "LastModifiedBy";
                  oCol.DataType = "V";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)30;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "MODDTTM";
                  oCol.CommonID = "LastModifiedDateTime";
                  oCol.DataType = "T";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)0;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", oCol);

                  oCol = new SchemaColumn();
                  oCol.Name = "APBLDGREVIEWKEY";
                  oCol.CommonID = "Review";
                  oCol.DataType = "I";
                  oCol.ParentObject = oTable;
                  oCol.Length = (short)0;
                  oCol.UseSearchOrder = (short)0;
                  oCol.ShowSearchOrder = (short)0;
                  oCol.DefaultValue = "";
                  oCol.HasCheckConstraint = false;
                  oCol.FKey = "CDR.Building.BLDGREVIEW";
                  oCol.FKeyAsCommonID = "CDR.Building.Review";
                  oCol.FKeyColName = "APBLDGREVIEWKEY";
                  oCol.Key = "PRIMARY";
                  oTable.PrimaryKeyColl.Add("APBLDGREVIEWKEY");
                  oTable.Columns.Add("APBLDGREVIEWKEY", oCol);

                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return result;
      }

      /// <summary>
      /// Returns the table name for any child component stored in a collection,
      /// given the FK common ID for the key the child has to the parent.
      /// e.g. returns BUSRES given PERMITKEY.
      /// </summary>
      /// <param name="sFKCommonID">The foreign key CommonID for this object component
      /// that is on the child table. (e.g. PERMITKEY for permits)</param>
      /// <returns>The table name of the child (e.g. BUSRES).</returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }
      #endregion
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();


      #region Internal methods
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         Result result = Result.Success;
         oTable = null;
         result = GetSchemaTable(out oTable);
         // Append this parent object's columns to the schema table.
         if (result.IsSuccess)
         {
            result = this.AppendParentClassColumnsToSchema(ref oTable);
         }
         return result;
      }

      /// <summary>
      /// Sets an arbitrary named property. This is used by general parts of the architecture.
      /// </summary>
      public override Welririx.Core.Result SetDataValue(string name, object value)
      {
         Result result = Result.Success;
         switch(name.ToUpper())
         {
            case "ADDBY":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               if (!(value is string))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               if (((string)value) != _reviewAttachmentBaseData.ADDBY)
               {
                  _reviewAttachmentBaseData.SetDirty("ADDBY");
                  _reviewAttachmentBaseData.ADDBY = ((string)value);
                  // Ensure change events are sent
                  InternalOnPropertyChanged("ADDBY", _reviewAttachmentBaseData.ADDBY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("ADDBY");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("ADDBY");
               }
               break;
            case "ADDDTTM":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               if (!(value is System.DateTime))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               if (((System.DateTime)value) != _reviewAttachmentBaseData.ADDDTTM)
               {
                  _reviewAttachmentBaseData.SetDirty("ADDDTTM");
                  _reviewAttachmentBaseData.ADDDTTM = ((System.DateTime)value);
                  // Ensure change events are sent
                  InternalOnPropertyChanged("ADDDTTM", _reviewAttachmentBaseData.ADDDTTM);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("ADDDTTM");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("ADDDTTM");
               }
               break;
            case "APBLDGREVIEWKEY":
               if (!(value is int))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
               if (((int)value) != _reviewAttachmentBaseData.APBLDGREVIEWKEY)
               {
                  _reviewAttachmentBaseData.SetDirty("APBLDGREVIEWKEY");
                  IsValid = false;
                  IsLoaded = false;
                  _reviewAttachmentBaseData.APBLDGREVIEWKEY = ((int)value);
                  NotifyParent();
                  // Ensure change events are sent
                  InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewAttachmentBaseData.APBLDGREVIEWKEY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("APBLDGREVIEWKEY");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("APBLDGREVIEWKEY");
               }
               break;
            case "ATTCHMTKEY":
               if (!(value is int))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
               if (((int)value) != _reviewAttachmentBaseData.ATTCHMTKEY)
               {
                  _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
                  IsValid = false;
                  IsLoaded = false;
                  _reviewAttachmentBaseData.ATTCHMTKEY = ((int)value);
                  NotifyParent();
                  // Ensure change events are sent
                  InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
               }
               break;
            case "DEFATTCHMT":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               if (!(value is string))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               if (((string)value) != _reviewAttachmentBaseData.DEFATTCHMT)
               {
                  _reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
                  _reviewAttachmentBaseData.DEFATTCHMT = ((string)value);
                  // Ensure change events are sent
                  InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("DEFATTCHMT");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
               }
               break;
            case "MODBY":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               if (!(value is string))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
               if (((string)value) != _reviewAttachmentBaseData.MODBY)
               {
                  _reviewAttachmentBaseData.SetDirty("MODBY");
                  _reviewAttachmentBaseData.MODBY = ((string)value);
                  // Ensure change events are sent
                  InternalOnPropertyChanged("MODBY", _reviewAttachmentBaseData.MODBY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("MODBY");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("MODBY");
               }
               break;
            case "MODDTTM":
               if (CanAutoLoad(name)) 
               {
                  LoadByKey();
               }
               if (!(value is System.DateTime))
                  return new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
               if (((System.DateTime)value) != _reviewAttachmentBaseData.MODDTTM)
               {
                  _reviewAttachmentBaseData.SetDirty("MODDTTM");
                  _reviewAttachmentBaseData.MODDTTM = ((System.DateTime)value);
                  // Ensure change events are sent
                  InternalOnPropertyChanged("MODDTTM", _reviewAttachmentBaseData.MODDTTM);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewAttachmentBaseData.SetNull("MODDTTM");
               }
               else
               {
                  _reviewAttachmentBaseData.SetNotNull("MODDTTM");
               }
               break;
            default:
               result = base.SetDataValue(name, value);
               break;
         }
         return result;
      }
      
      /// <summary>
      /// Called by the base class to restore defaults on all attributes when the component loads.
      /// </summary>
      public override void SetDefaultValues()
      {
         _reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
         _reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _reviewAttachmentBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
         _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
         _reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
         _reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
         _reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }
      #endregion

      private ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBaseData();

   }
}
namespace Welririx.CDR.Building
{
   using System;
   using System.Xml.XPath;
   using System.Runtime.Serialization;
   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Attributes;
   using System.CodeDom.Compiler;

   public abstract partial class ReviewAttachmentBase
   {
      [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class ReviewAttachmentBaseData : ComponentData<ReviewAttachmentBaseData>
      {
         public string ADDBY;
         public System.DateTime ADDDTTM;
         public int APBLDGREVIEWKEY;
         public int ATTCHMTKEY;
         public string DEFATTCHMT;
         public string MODBY;
         public System.DateTime MODDTTM;
         
         public ReviewAttachmentBaseData():
         base(7)
         {}
         public override int GetColumnIndex(string name)
         {
            int index = -1;
            switch(name.ToUpper())
            {
               case "ADDBY":
                  index = 0;
                  break;
               case "ADDDTTM":
                  index = 1;
                  break;
               case "APBLDGREVIEWKEY":
                  index = 2;
                  break;
               case "ATTCHMTKEY":
                  index = 3;
                  break;
               case "DEFATTCHMT":
                  index = 4;
                  break;
               case "MODBY":
                  index = 5;
                  break;
               case "MODDTTM":
                  index = 6;
                  break;
            }
            return index;
         }
         protected override void Copy(ReviewAttachmentBaseData from, ReviewAttachmentBaseData to)
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
            to.ATTCHMTKEY = from.ATTCHMTKEY;
            to.DEFATTCHMT = from.DEFATTCHMT;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
         }
      }
   }
}
