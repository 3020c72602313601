/*
 * Checks the other records a building application refers to before it is saved, as an override of
 * the base component's child check. The base class's check runs first. Then 29 child references
 * are tested in a fixed order. A null child is skipped. A non-null child is asked to check itself
 * in the database, and if that passes, a child whose key field was changed is rejected when it is
 * loaded but not effective. Every finding goes into one Result through Add, and no branch returns
 * early, so children after a failing one are still checked.
 */
using Welririx.Core.Business;
using Welririx.Core;
using System.Xml.Serialization;
using System.Security.Principal;
using System.CodeDom.Compiler;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.Resources;
using Welririx.CDR.Project;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building {
    public abstract partial class BuildingApplicationBase : Welririx.Core.Business.Component, IBuildingApplicationBase {
        /// <summary>
        /// Produces one Result covering the base check and every non-null child. The caller gets
        /// all the findings at once, because a failure in one block never stops the blocks after
        /// it.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // childResult is overwritten by each child's CheckInDatabase before it is read, so its
            // starting Success value never reaches the output.
            Welririx.Core.Result childResult = Welririx.Core.Result.Success;
            // The base check runs before any child block. Its result is the value every later Add
            // builds on, so its findings are handed to Add ahead of any child entry.
            result = base.CheckChildrenInDatabase();
            // A null child adds no error: this method never requires a child to be set, only that
            // a child that is set passes its checks. The same null test opens every block below.
            if ((Address != null)) {
                // The cast to IComponent reaches the child's own CheckInDatabase. Its IsSuccess
                // decides which of the two branches below runs for Address.
                childResult = ((Welririx.Core.Business.IComponent)(Address)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    // On failure two entries are added: this error naming the child, then the
                    // child's own result, so the caller sees both which reference failed and its
                    // reason. Each child has its own code here, rising by one per block from this
                    // one (Address) to the last (WorkType).
                    result = result.Add(new Welririx.Core.Result(241113734715146, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Address")));
                    result = result.Add(childResult);
                }
                else {
                    // The effectiveness test runs only when IsDirty reports the field named
                    // "ADDRKEY" as changed. An unchanged reference to a record that is not
                    // effective passes. All three conditions must hold: dirty, not effective, and
                    // loaded.
                    if (((IsDirty("ADDRKEY") && (((Welririx.Core.Business.IComponent)(Address)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Address)).IsLoaded)) {
                        // Every not-effective error in this method uses code 2029. Only the child
                        // name passed as LoadLocalString's second argument tells them apart.
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Address")));
                    }
                    else {
                        // Assigning the property to itself passes the value its getter returns
                        // back through its setter. This is reached only when the child passed
                        // CheckInDatabase and was not flagged as not effective.
                        Address = Address;
                    }
                }
            }
            // Example: Application is set, passes CheckInDatabase, and IsDirty("APKEY") is true,
            // but it is loaded with IsEffective false. The block then adds one error with code
            // 2029 and the argument "Application". With IsDirty("APKEY") false, it goes to the
            // self-assignment instead.
            if ((Application != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Application)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    // This code is one above the Address code. The childResult added after it
                    // keeps the application's own detail next to the error that names it.
                    result = result.Add(new Welririx.Core.Result(241113734715147, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Application")));
                    result = result.Add(childResult);
                }
                else {
                    // An Application that is not loaded skips this error even when it is dirty and
                    // not effective. The && operators evaluate IsLoaded last and require it to be
                    // true.
                    if (((IsDirty("APKEY") && (((Welririx.Core.Business.IComponent)(Application)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Application)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Application")));
                    }
                    else {
                        Application = Application;
                    }
                }
            }
            // The order of these blocks fixes the order in which Add receives their entries.
            // Moving a block changes that order but not which checks run.
            if ((ApplicationAddedBy != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(ApplicationAddedBy)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    // The failing child's own result is kept as a separate entry rather than
                    // replaced, so the detail behind ApplicationAddedBy's failure stays in the
                    // output.
                    result = result.Add(new Welririx.Core.Result(241113734715148, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationAddedBy")));
                    result = result.Add(childResult);
                }
                else {
                    // ApplicationAddedBy is tested against the dirty name "APBY". Each child pairs
                    // with its own dirty name, so a change to one reference does not trigger the
                    // effectiveness test on another.
                    if (((IsDirty("APBY") && (((Welririx.Core.Business.IComponent)(ApplicationAddedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(ApplicationAddedBy)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ApplicationAddedBy")));
                    }
                    else {
                        ApplicationAddedBy = ApplicationAddedBy;
                    }
                }
            }
            // The dirty name checked for a child need not match its property name: ApplicationType
            // is tested with "APBLDGDEFNKEY". Editing one without the other would tie the
            // effectiveness test to a different field's change.
            if ((ApplicationType != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(ApplicationType)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    // The code for ApplicationType is the fourth in the sequence, 241113734715149.
                    // Keeping each number unique per child lets a caller tell which reference
                    // failed without parsing the text.
                    result = result.Add(new Welririx.Core.Result(241113734715149, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("APBLDGDEFNKEY") && (((Welririx.Core.Business.IComponent)(ApplicationType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(ApplicationType)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
                    }
                    else {
                        ApplicationType = ApplicationType;
                    }
                }
            }
            // Example: Asset.CheckInDatabase returns a failed result R. The result then receives
            // the error with code 241113734715150 naming "Asset", followed by R itself. The
            // effectiveness test in the else branch is not evaluated for Asset in that case.
            if ((Asset != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Asset)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715150, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                    result = result.Add(childResult);
                }
                else {
                    // Asset's dirty name is "COMPKEY". The error only fires for a newly set or
                    // changed Asset that is loaded and not effective.
                    if (((IsDirty("COMPKEY") && (((Welririx.Core.Business.IComponent)(Asset)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Asset)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Asset")));
                    }
                    else {
                        Asset = Asset;
                    }
                }
            }
            // childResult is shared by all blocks, but each block reads it only right after
            // assigning it. A failure from an earlier child therefore cannot affect the branch
            // taken for BuildingApplicationStatus.
            if ((BuildingApplicationStatus != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(BuildingApplicationStatus)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715151, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplicationStatus")));
                    result = result.Add(childResult);
                }
                else {
                    // The same three-part test applies with the dirty name "BLDGAPPLSTATUS".
                    // Because of short-circuit evaluation, IsEffective and IsLoaded are read only
                    // when that field is dirty.
                    if (((IsDirty("BLDGAPPLSTATUS") && (((Welririx.Core.Business.IComponent)(BuildingApplicationStatus)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(BuildingApplicationStatus)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "BuildingApplicationStatus")));
                    }
                    else {
                        BuildingApplicationStatus = BuildingApplicationStatus;
                    }
                }
            }
            // BuildingFloor and BuildingRoom are checked separately, with nothing here relating
            // one to the other. If both fail, the output holds two separate error pairs.
            if ((BuildingFloor != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(BuildingFloor)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715152, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));
                    result = result.Add(childResult);
                }
                else {
                    // If "BLDGFLOOR" is not dirty, the floor goes straight to the self-assignment
                    // no matter what IsEffective returns.
                    if (((IsDirty("BLDGFLOOR") && (((Welririx.Core.Business.IComponent)(BuildingFloor)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(BuildingFloor)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));
                    }
                    else {
                        BuildingFloor = BuildingFloor;
                    }
                }
            }
            // BuildingRoom follows the same null, database and effectiveness sequence, with code
            // 241113734715153 for an invalid record.
            if ((BuildingRoom != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(BuildingRoom)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715153, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));
                    result = result.Add(childResult);
                }
                else {
                    // Dirty name "BLDGROOM" gates the not-effective error for the room. The loaded
                    // test prevents the error for a room that is not loaded.
                    if (((IsDirty("BLDGROOM") && (((Welririx.Core.Business.IComponent)(BuildingRoom)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(BuildingRoom)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));
                    }
                    else {
                        BuildingRoom = BuildingRoom;
                    }
                }
            }
            // IsEffective is read through IComponent and IsLoaded through IReadOnlyComponent, both
            // on the same Capacity object. Its type must implement both interfaces, or the
            // explicit cast throws InvalidCastException.
            if ((Capacity != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Capacity)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715154, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
                    result = result.Add(childResult);
                }
                else {
                    // Capacity is checked against dirty name "CAPACITY". A failed database check
                    // in the branch above makes this test unreachable for that call.
                    if (((IsDirty("CAPACITY") && (((Welririx.Core.Business.IComponent)(Capacity)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Capacity)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Capacity")));
                    }
                    else {
                        Capacity = Capacity;
                    }
                }
            }
            // COOIssuedBy and TemporaryCOOIssuedBy are separate references with separate dirty
            // names ("COOBY" and "TMPCOOBY") and separate codes, so each is validated and reported
            // on its own.
            if ((COOIssuedBy != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(COOIssuedBy)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715155, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "COOIssuedBy")));
                    result = result.Add(childResult);
                }
                else {
                    // The not-effective test for COOIssuedBy needs "COOBY" dirty. A reference
                    // loaded unchanged from storage is not re-judged here.
                    if (((IsDirty("COOBY") && (((Welririx.Core.Business.IComponent)(COOIssuedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(COOIssuedBy)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "COOIssuedBy")));
                    }
                    else {
                        COOIssuedBy = COOIssuedBy;
                    }
                }
            }
            // FinalizedBy is checked the same way. A failed CheckInDatabase adds code
            // 241113734715156 and then FinalizedBy's own result.
            if ((FinalizedBy != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(FinalizedBy)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715156, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "FinalizedBy")));
                    result = result.Add(childResult);
                }
                else {
                    // "FINBY" must be dirty for an ineffective FinalizedBy to be rejected.
                    // Otherwise the block ends at the self-assignment.
                    if (((IsDirty("FINBY") && (((Welririx.Core.Business.IComponent)(FinalizedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(FinalizedBy)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "FinalizedBy")));
                    }
                    else {
                        FinalizedBy = FinalizedBy;
                    }
                }
            }
            // GroupKey is handled as a child reference, not as a plain key value: it is cast to
            // IComponent and put through the same checks as the others.
            if ((GroupKey != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(GroupKey)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715157, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "GroupKey")));
                    result = result.Add(childResult);
                }
                else {
                    // The dirty name here is "GROUPKEY". The outcome follows the same three
                    // conditions as every other block.
                    if (((IsDirty("GROUPKEY") && (((Welririx.Core.Business.IComponent)(GroupKey)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(GroupKey)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "GroupKey")));
                    }
                    else {
                        GroupKey = GroupKey;
                    }
                }
            }
            // ModelHomeBatch and ModelHomeProject are independent children. A failure in the batch
            // does not skip the project check that follows.
            if ((ModelHomeBatch != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(ModelHomeBatch)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715158, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ModelHomeBatch")));
                    result = result.Add(childResult);
                }
                else {
                    // The batch uses dirty name "APBLDGBATCHKEY", which differs from its property
                    // name, as ApplicationType's does.
                    if (((IsDirty("APBLDGBATCHKEY") && (((Welririx.Core.Business.IComponent)(ModelHomeBatch)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(ModelHomeBatch)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ModelHomeBatch")));
                    }
                    else {
                        ModelHomeBatch = ModelHomeBatch;
                    }
                }
            }
            // ModelHomeProject's invalid-record code is 241113734715159. The not-effective case
            // below still uses the shared 2029.
            if ((ModelHomeProject != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(ModelHomeProject)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715159, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ModelHomeProject")));
                    result = result.Add(childResult);
                }
                else {
                    // ModelHomeProject is flagged only if "APMODELPROJKEY" is dirty, it is not
                    // effective, and it is loaded.
                    if (((IsDirty("APMODELPROJKEY") && (((Welririx.Core.Business.IComponent)(ModelHomeProject)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(ModelHomeProject)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ModelHomeProject")));
                    }
                    else {
                        ModelHomeProject = ModelHomeProject;
                    }
                }
            }
            // OccupancyType here and PropertyOccupancyKey further down are distinct children, each
            // with its own code and dirty name ("OCCUPANCYTYPE" versus "PROPOCCUPKEY").
            if ((OccupancyType != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(OccupancyType)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715160, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "OccupancyType")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("OCCUPANCYTYPE") && (((Welririx.Core.Business.IComponent)(OccupancyType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(OccupancyType)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "OccupancyType")));
                    }
                    else {
                        OccupancyType = OccupancyType;
                    }
                }
            }
            // Example: Parcel is set and its CheckInDatabase succeeds, while "PRCLKEY" is dirty
            // and the Parcel is loaded with IsEffective true. The condition below is then false,
            // no error is added, and Parcel goes through the self-assignment.
            if ((Parcel != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Parcel)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715161, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));
                    result = result.Add(childResult);
                }
                else {
                    // If IsEffective were false in that same case, the block would add one 2029
                    // error naming "Parcel" and skip the self-assignment.
                    if (((IsDirty("PRCLKEY") && (((Welririx.Core.Business.IComponent)(Parcel)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Parcel)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Parcel")));
                    }
                    else {
                        Parcel = Parcel;
                    }
                }
            }
            // PermitIssuedBy uses code 241113734715162 for a failed database check and dirty name
            // "ISSBY" for the effectiveness test.
            if ((PermitIssuedBy != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PermitIssuedBy)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715162, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PermitIssuedBy")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("ISSBY") && (((Welririx.Core.Business.IComponent)(PermitIssuedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PermitIssuedBy)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PermitIssuedBy")));
                    }
                    else {
                        PermitIssuedBy = PermitIssuedBy;
                    }
                }
            }
            // Priority, like every child, adds nothing when it is null, so an unset Priority never
            // produces an error in this method.
            if ((Priority != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Priority)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715163, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Priority")));
                    result = result.Add(childResult);
                }
                else {
                    // The short dirty name "PRI" is used exactly as written. It must match the
                    // name IsDirty tracks for this field, or the effectiveness test never fires.
                    if (((IsDirty("PRI") && (((Welririx.Core.Business.IComponent)(Priority)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Priority)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Priority")));
                    }
                    else {
                        Priority = Priority;
                    }
                }
            }
            // ProcessState's failure code is 241113734715164. Its own result is appended right
            // after that error.
            if ((ProcessState != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(ProcessState)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715164, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
                    result = result.Add(childResult);
                }
                else {
                    // ProcessState is tested against "APBLDGPROCESSSTATEKEY". A not-loaded
                    // ProcessState escapes the 2029 error even when it is changed and not
                    // effective.
                    if (((IsDirty("APBLDGPROCESSSTATEKEY") && (((Welririx.Core.Business.IComponent)(ProcessState)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(ProcessState)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
                    }
                    else {
                        ProcessState = ProcessState;
                    }
                }
            }
            // Property is followed by six related Property* children, through PropertyVessel, each
            // checked independently with consecutive codes 241113734715166 to 241113734715172.
            if ((Property != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(Property)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715165, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Property")));
                    result = result.Add(childResult);
                }
                else {
                    // Property's dirty name is "PROPKEY". The error is added only when the
                    // reference was changed to a loaded, non-effective record.
                    if (((IsDirty("PROPKEY") && (((Welririx.Core.Business.IComponent)(Property)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(Property)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Property")));
                    }
                    else {
                        Property = Property;
                    }
                }
            }
            // PropertyConveyance's dirty name is its property name in upper case,
            // "PROPERTYCONVEYANCE". Several of the Property* children below follow that same form.
            if ((PropertyConveyance != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyConveyance)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715166, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyConveyance")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYCONVEYANCE") && (((Welririx.Core.Business.IComponent)(PropertyConveyance)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyConveyance)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyConveyance")));
                    }
                    else {
                        PropertyConveyance = PropertyConveyance;
                    }
                }
            }
            // PropertyCraneDerrick runs the same sequence. A failure adds code 241113734715167
            // plus the child's own result.
            if ((PropertyCraneDerrick != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyCraneDerrick)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715167, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyCraneDerrick")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYCRANEDERRICK") && (((Welririx.Core.Business.IComponent)(PropertyCraneDerrick)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyCraneDerrick)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyCraneDerrick")));
                    }
                    else {
                        PropertyCraneDerrick = PropertyCraneDerrick;
                    }
                }
            }
            // PropertyEquipment is checked even if earlier Property* children failed, since errors
            // only accumulate and never end the method.
            if ((PropertyEquipment != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyEquipment)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715168, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyEquipment")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYEQUIPMENT") && (((Welririx.Core.Business.IComponent)(PropertyEquipment)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyEquipment)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyEquipment")));
                    }
                    else {
                        PropertyEquipment = PropertyEquipment;
                    }
                }
            }
            // PropertyFacade's failure code is 241113734715169, one above PropertyEquipment's.
            if ((PropertyFacade != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyFacade)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715169, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyFacade")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYFACADE") && (((Welririx.Core.Business.IComponent)(PropertyFacade)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyFacade)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyFacade")));
                    }
                    else {
                        PropertyFacade = PropertyFacade;
                    }
                }
            }
            // PropertyMaterial is tested against dirty name "PROPERTYMATERIAL" once its database
            // check passes.
            if ((PropertyMaterial != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyMaterial)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715170, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyMaterial")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYMATERIAL") && (((Welririx.Core.Business.IComponent)(PropertyMaterial)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyMaterial)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyMaterial")));
                    }
                    else {
                        PropertyMaterial = PropertyMaterial;
                    }
                }
            }
            // PropertyOccupancyKey's dirty name "PROPOCCUPKEY" does not match its property name.
            if ((PropertyOccupancyKey != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyOccupancyKey)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715171, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyOccupancyKey")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPOCCUPKEY") && (((Welririx.Core.Business.IComponent)(PropertyOccupancyKey)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyOccupancyKey)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyOccupancyKey")));
                    }
                    else {
                        PropertyOccupancyKey = PropertyOccupancyKey;
                    }
                }
            }
            // PropertyVessel closes the Property* group with code 241113734715172 for an invalid
            // record.
            if ((PropertyVessel != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(PropertyVessel)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715172, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PropertyVessel")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("PROPERTYVESSEL") && (((Welririx.Core.Business.IComponent)(PropertyVessel)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(PropertyVessel)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PropertyVessel")));
                    }
                    else {
                        PropertyVessel = PropertyVessel;
                    }
                }
            }
            // TemporaryCOOIssuedBy uses code 241113734715173 and dirty name "TMPCOOBY", separate
            // from COOIssuedBy's.
            if ((TemporaryCOOIssuedBy != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(TemporaryCOOIssuedBy)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715173, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "TemporaryCOOIssuedBy")));
                    result = result.Add(childResult);
                }
                else {
                    if (((IsDirty("TMPCOOBY") && (((Welririx.Core.Business.IComponent)(TemporaryCOOIssuedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(TemporaryCOOIssuedBy)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "TemporaryCOOIssuedBy")));
                    }
                    else {
                        TemporaryCOOIssuedBy = TemporaryCOOIssuedBy;
                    }
                }
            }
            // WorkType is the last child checked, and its code 241113734715174 ends the sequence
            // that began at 241113734715146 with Address, one code for each of the 29 children.
            if ((WorkType != null)) {
                childResult = ((Welririx.Core.Business.IComponent)(WorkType)).CheckInDatabase();
                if ((childResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(241113734715174, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "WorkType")));
                    result = result.Add(childResult);
                }
                else {
                    // WorkType's effectiveness test depends on "WORKTYPE" being dirty, like each
                    // preceding block on its own field.
                    if (((IsDirty("WORKTYPE") && (((Welririx.Core.Business.IComponent)(WorkType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(WorkType)).IsLoaded)) {
                        result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "WorkType")));
                    }
                    else {
                        WorkType = WorkType;
                    }
                }
            }
            // The result is the base outcome plus every entry added above. With every child null,
            // nothing is added and it is exactly what the base class returned.
            return result;
        }
    }
}
