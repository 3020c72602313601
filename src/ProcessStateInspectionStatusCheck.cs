/*
 * Runs add, update and delete of a process-state inspection status check, each inside its own
 * named transaction. Each method begins the transaction, calls the matching internal operation,
 * commits when that succeeds, and rolls back when it fails or throws. A rollback's result is
 * folded into r with += rather than assigned, so the failure that caused it is kept. A thrown
 * exception also appends an error result with the operation's code.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
  [Serializable]
  public class ProcessStateInspectionStatusCheck: ProcessStateInspectionStatusCheckBase, IProcessStateInspectionStatusCheck 
  {

    #region Constructor(s)

	/// <summary>
	/// Deserialization constructor; all state restoration is passed to the base constructor.
	/// </summary>
	public ProcessStateInspectionStatusCheck(SerializationInfo info, StreamingContext context): base(info, context)
	{
	}

    public ProcessStateInspectionStatusCheck(): base()	
    {
    }

    #endregion

    #region General Public Methods

	/// <summary>
	/// Adds a new ProcessStateInspectionStatusCheck
	/// </summary>
	/// <returns></returns>
    public override Result Add()
    {
      Result r = Result.Success;

      // If the transaction cannot begin, AddInternal is never called and that failure is returned
      // as is.
      r = BeginTransaction("AddPCInspSC");
	  if (r.IsSuccess)
	  {
		  try
		  {    
              //Call internal add that the derived class can call itself        
			  r = AddInternal();
              if (r.IsSuccess)
              {
                  // The commit result replaces r, so a failed commit is what the caller sees.
                  r = CommitTransaction("AddPCInspSC");
              }
              else
              {
                  r += RollBackTransaction("AddPCInspSC");
              }


		  }
		  catch (Exception ex)
		  {
			  // Rolls back first, then appends error 2031 with the exception, so both outcomes
			  // reach the caller.
			  r += RollBackTransaction("AddPCInspSC");
			  r += new Result(2031, ResultSeverity.Error, ex);
		  }
	  }
    
	  return r;
    }

	/// <summary>
	/// Updates the ProcessStateInspectionStatusCheck
	/// </summary>
	/// <returns></returns>
	public override Result Update()
    {
      Result r = Result.Success;

      // Same begin, internal call, then commit or rollback sequence as Add, under its own
      // transaction name.
      r = BeginTransaction("UpdatePCInspSC");
      if (r.IsSuccess)
      {
          try
          {
              //Call internal update that the derived class can call itself     
              r = UpdateInternal();
              if (r.IsSuccess)
              {
                  r = CommitTransaction("UpdatePCInspSC");
              }
              else
              {
                  r += RollBackTransaction("UpdatePCInspSC");
              }

          }
          catch (Exception ex)
          {
              r += RollBackTransaction("UpdatePCInspSC");
              // Code 2032 marks an exception thrown during update.
              r += new Result(2032, ResultSeverity.Error, ex);
          }
      }
      
      return r;
    }

	/// <summary>
	/// Deletes the ProcessStateInspectionStatusCheck
	/// </summary>
	/// <returns></returns>
    public override Result Delete()
    {
      Result r = Result.Success;

	  //delete the object.
      r = BeginTransaction("DeletePCInspSC");
      if (r.IsSuccess)
      {
		  try
		  {

              //Call internal delete that the derived class can call itself        
			  r = DeleteInternal();	
              if (r.IsSuccess)
              {
                  r = CommitTransaction("DeletePCInspSC");
              }
              else
              {
                  r += RollBackTransaction("DeletePCInspSC");
              }


          }
		  catch (Exception ex)
		  {
			  r += RollBackTransaction("DeletePCInspSC");
			  // Code 2033 marks an exception thrown during delete, added after the rollback.
			  r += new Result(2033, ResultSeverity.Error, ex);
		  }
      }
      
      return r;

    }

    #endregion

  }
}
