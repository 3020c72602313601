using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary><p><font face="Arial, Helvetica, sans-serif" size="2">This component defines an Inspection Type Code Violation Group. </font></p><p class="BusinessPurpose"><font face="Arial, Helvetica, sans-serif" size="2">Defines an Inspection Type Code Violation Group.&nbsp;</font></p></summary>
	[Serializable()]
	public class InspectionTypeCodeViolationGroup : InspectionTypeCodeViolationGroupBase, Welririx.CDR.Building.IInspectionTypeCodeViolationGroup
	{
		#region Constructors
		
		/// <summary>Constructor for the InspectionTypeCodeViolationGroup component object.</summary>
		public InspectionTypeCodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Constructor for the InspectionTypeCodeViolationGroup component object.</summary>
		public InspectionTypeCodeViolationGroup()
		{
		}
		
		#endregion
		#region Class Methods

		/// <summary>
		/// CRUD - Add
		/// </summary>
		public override Result Add()
		{
			// Add runs AddInternal inside its own named transaction so a failed insert leaves no
			// partial row; the same name must be passed to begin, commit and rollback.
			Result r = Result.Success;
			
			// Set up transaction
			r = BeginTransaction("AddInspTypeCVGrp");

			// If the transaction cannot be started, nothing is written and the begin failure is
			// returned as is.
			if (r.IsSuccess)
			{
				try
				{
					r = this.AddInternal();

					if (r.IsSuccess)
					{
                        // Commit replaces the result rather than appending, so the caller sees the
                        // commit outcome once the insert has succeeded.
                        r = this.CommitTransaction("AddInspTypeCVGrp");
					}
					else
					{
						// Rollback is appended so the insert failure stays in the result alongside
						// any rollback failure.
						r += this.RollBackTransaction("AddInspTypeCVGrp");
					}
				}
				catch (Exception e)
				{
					// An exception from AddInternal is turned into result 2031 after rolling back,
					// so Add never throws from the insert itself.
					r += this.RollBackTransaction("AddInspTypeCVGrp");
					r += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			
			return r;
		}

		/// <summary>
		/// CRUD - Update
		/// </summary>
		public override Result Update()
		{
			Result r = Result.Success;

			// Set up transaction
            r = BeginTransaction("UpdateInspTypeCVGrp");

			// Update follows the same begin, run, commit or rollback order as Add, under its own
			// transaction name.
			if (r.IsSuccess)
			{
				try
				{
					r = this.UpdateInternal();
                    
					if (r.IsSuccess)
					{
                        r = this.CommitTransaction("UpdateInspTypeCVGrp");
					}
					else
					{
						r += this.RollBackTransaction("UpdateInspTypeCVGrp");
					}
				}
				catch (Exception e)
				{
					r += this.RollBackTransaction("UpdateInspTypeCVGrp");
					// Result 2032 marks an exception during update, distinct from 2031 for add and
					// 2033 for delete.
					r += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			
			return r;
		}

		/// <summary>
		/// CRUD - Delete
		/// </summary>
		public override Result Delete()
		{
			Result r = Result.Success;
			
			// Set up transaction
            r = BeginTransaction("DeleteInspTypeCVGrp");

			// Delete only removes the row when the transaction opened, and undoes it on any
			// failure or exception.
			if (r.IsSuccess)
			{
				try
				{
					r = this.DeleteInternal();

					if (r.IsSuccess)
					{
                        r = this.CommitTransaction("DeleteInspTypeCVGrp");
					}
					else
					{
						r += this.RollBackTransaction("DeleteInspTypeCVGrp");
					}
				}
				catch (Exception e)
				{
					r += this.RollBackTransaction("DeleteInspTypeCVGrp");
					r += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			
			return r;
		}
		
		#endregion
	}
}
