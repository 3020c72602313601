/*
 * Writes one named field of a BuildingApplicationBase into the `_buildingApplicationBaseData`
 * record. Field names are matched case-insensitively through ToUpper. Most branches run the same
 * steps: call LoadByKey when CanAutoLoad allows it, then check that the boxed value has exactly
 * the field's CLR type. On a real change they call SetDirty, assign the value and raise
 * InternalOnPropertyChanged, and every accepted write then refreshes the record's null flag
 * through IsEmptyValue. A value of the wrong type leaves everything untouched and returns error
 * 28011 with a localized message. APBLDGKEY and APNO also reset validity state, STAT can pass an
 * ApplicationStatus to SetProperty, and unknown names go to the base class.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;


	#region BuildingApplicationBase
	
	public abstract partial class BuildingApplicationBase : Component, IBuildingApplicationBase
	{

    /// <summary>
    /// Sets one field per call and reports the outcome as a Result; a wrong type never throws here
    /// but returns error 28011. APNO is the one branch that may call this method again, to set
    /// APBLDGKEY as well. The result is Success both when the value changed and when it equalled
    /// the stored value. A caller that needs to know whether anything changed must watch the dirty
    /// flags or the property-changed events, not the returned Result.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
        // Starts as success and is replaced only by a type-error branch or by the base result, so
        // an accepted write that changes nothing still reports success.
        Result functionReturnValue = Welririx.Core.Result.Success;
        // Upper-casing lets "apno", "ApNo" and "APNO" reach the same case, while error messages
        // still show the name as the caller spelled it. A null name throws NullReferenceException
        // at this call, before any load or field write happens.
        switch (name.ToUpper())
        {
            // ACTLVLTN accepts only a boxed decimal: a double such as 12.5 or an int such as 12
            // fails the type test and yields error 28011. In this branch, as in most below, the
            // auto-load runs before the type test, so even a rejected value can cause LoadByKey to
            // run.
            case "ACTLVLTN":
                {
                    // CanAutoLoad is asked per field name. Loading first means the new value is
                    // compared against the stored record rather than against whatever the unloaded
                    // data object holds by default.
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    // The is-test on a boxed value needs the exact type. A null value also fails
                    // it, so null cannot clear this field through this method; it produces the
                    // error result instead.
                    if (value is decimal)
                    {
                        // The comparison uses the raw input, while the assignment below stores a
                        // rounded copy. For example, writing 1.23456 stores 1.2346; writing
                        // 1.23456 again compares it against 1.2346, finds them unequal and repeats
                        // the dirty mark and the event.
                        if ((decimal)value != this._buildingApplicationBaseData.ACTLVLTN)
                        {
                            // SetDirty runs before the assignment, so the field is already marked
                            // changed when the new value lands and when listeners are called.
                            this._buildingApplicationBaseData.SetDirty("ACTLVLTN");
                            // Math.Round with four places uses banker's rounding by default. For
                            // example, 7.12345 becomes 7.1234 and 7.12355 becomes 7.1236, because
                            // a midpoint goes to the even fourth digit.
                            this._buildingApplicationBaseData.ACTLVLTN = Math.Round((decimal)value, 4);
                            // The event carries the stored, rounded value, so listeners see 7.1234
                            // rather than the 7.12345 the caller passed.
                            this.InternalOnPropertyChanged("ACTLVLTN", this._buildingApplicationBaseData.ACTLVLTN);
                        }
                        // The null flag is re-evaluated on every accepted call, even when the
                        // equality test above found no change. A repeated identical write
                        // therefore still re-asserts the flag without marking the field dirty or
                        // raising an event.
                        if (Component.IsEmptyValue(value))
                        {
                            // Which values count as empty is decided by Component.IsEmptyValue.
                            // The value stored above stays in the field; only the record's null
                            // mark changes.
                            this._buildingApplicationBaseData.SetNull("ACTLVLTN");
                        }
                        else
                        {
                            // A non-empty write clears any null mark left on this field by an
                            // earlier empty write.
                            this._buildingApplicationBaseData.SetNotNull("ACTLVLTN");
                        }
                    }
                    else
                    {
                        // Error code 28011 with Error severity. The text comes from the
                        // Component_ErrorInvalidValue resource, filled with the caller's field
                        // name, the expected type name and the value's text form. Convert.ToString
                        // of a null object returns an empty string, so a null value still produces
                        // a message. The field, its dirty mark and its null mark are left as they
                        // were.
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                }
            // ADDBY takes a string only; a char or a StringBuilder fails the exact-type test and
            // returns error 28011 naming System.String.
            case "ADDBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        // String inequality compares contents ordinally and case-sensitively, so
                        // replacing "ABC" with "abc" counts as a change and marks the field dirty.
                        if ((string)value != this._buildingApplicationBaseData.ADDBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("ADDBY");
                            // The string is stored as given, without trimming or case changes.
                            this._buildingApplicationBaseData.ADDBY = ((string)value);
                            this.InternalOnPropertyChanged("ADDBY", this._buildingApplicationBaseData.ADDBY);
                        }
                        // Whether an empty string counts as empty is up to Component.IsEmptyValue;
                        // the string itself has already been stored either way.
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // ADDDTTM accepts only a boxed DateTime. A date passed as text fails the type test, so
            // callers must parse it first. A DateTime? that holds a value boxes to a plain
            // DateTime and passes.
            case "ADDDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // DateTime inequality compares ticks only and ignores Kind. Two values
                        // with the same ticks, one Local and one Utc, count as equal, so no change
                        // is recorded and the Kind of the stored value stays as it was.
                        if ((DateTime)value != this._buildingApplicationBaseData.ADDDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("ADDDTTM");
                            // The value is stored unchanged, including its Kind; no time-zone
                            // conversion or truncation happens here.
                            this._buildingApplicationBaseData.ADDDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("ADDDTTM", this._buildingApplicationBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // ADDRKEY needs a boxed int exactly. A boxed long such as 42L or a short such as
            // (short)42 fails even though the number fits, because unboxing type tests do not
            // widen or narrow.
            case "ADDRKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        // Integer comparison is exact. If the stored value is 42 and 42 is written
                        // again, nothing is marked dirty and no event fires.
                        if ((int)value != this._buildingApplicationBaseData.ADDRKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("ADDRKEY");
                            this._buildingApplicationBaseData.ADDRKEY = ((int)value);
                            this.InternalOnPropertyChanged("ADDRKEY", this._buildingApplicationBaseData.ADDRKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ADDRKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APBLDGBATCHKEY follows the same int rules as ADDRKEY. For example, with a stored
            // value of 10, writing 10 skips the dirty mark and the event but still refreshes the
            // null flag, and writing 11 does all three steps.
            case "APBLDGBATCHKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        // Only a different integer reaches the dirty, assign and notify steps;
                        // equal values fall straight to the null-flag update.
                        if ((int)value != this._buildingApplicationBaseData.APBLDGBATCHKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APBLDGBATCHKEY");
                            this._buildingApplicationBaseData.APBLDGBATCHKEY = ((int)value);
                            this.InternalOnPropertyChanged("APBLDGBATCHKEY", this._buildingApplicationBaseData.APBLDGBATCHKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APBLDGBATCHKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APBLDGBATCHKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APBLDGDEFNKEY is only stored here; this branch does not look the key up or check
            // that it refers to anything.
            case "APBLDGDEFNKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.APBLDGDEFNKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APBLDGDEFNKEY");
                            this._buildingApplicationBaseData.APBLDGDEFNKEY = ((int)value);
                            this.InternalOnPropertyChanged("APBLDGDEFNKEY", this._buildingApplicationBaseData.APBLDGDEFNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APBLDGKEY is the one int field here that runs no CanAutoLoad or LoadByKey before it
            // is compared, so the new key is compared with whatever value is already in memory.
            case "APBLDGKEY":
                {
                    if (value is int)
                    {
                        // Writing the same key again leaves IsValid and IsLoaded untouched; only a
                        // differing key triggers the reset below.
                        if ((int)value != this._buildingApplicationBaseData.APBLDGKEY)
                        {
                            // The order is: dirty mark, then IsValid and IsLoaded cleared, then
                            // the key stored, then NotifyParent, then the event. By the time the
                            // parent and the listeners run, the component already reports itself
                            // as not valid and not loaded, with the new key in place.
                            this._buildingApplicationBaseData.SetDirty("APBLDGKEY");
                            // The flags are cleared before the key is stored, so no code run
                            // during the assignment sees the component as valid or loaded with a
                            // key that has just changed.
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._buildingApplicationBaseData.APBLDGKEY = ((int)value);
                            // The parent is notified before property-changed listeners, so any
                            // reaction of the parent has already happened when listeners read
                            // APBLDGKEY.
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APBLDGKEY", this._buildingApplicationBaseData.APBLDGKEY);
                        }
                        // As elsewhere, the null flag is set after all notifications. During
                        // NotifyParent and the event, the flag still reflects the previous key.
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APBLDGPROCESSSTATEKEY accepts a boxed int only. A boxed enum value fails the is-int
            // test even when the enum's underlying type is int, so an enum must be cast to int
            // before it is passed.
            case "APBLDGPROCESSSTATEKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            this._buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = ((int)value);
                            this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", this._buildingApplicationBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APBY takes strings only. A null string is not a string for the is-test, so passing
            // null returns error 28011 instead of clearing the field.
            case "APBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.APBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APBY");
                            this._buildingApplicationBaseData.APBY = ((string)value);
                            this.InternalOnPropertyChanged("APBY", this._buildingApplicationBaseData.APBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // APDTTM accepts a DateTime. A DateTime? without a value boxes to null and fails the
            // type test, giving the error result rather than an empty date.
            case "APDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.APDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("APDTTM");
                            this._buildingApplicationBaseData.APDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("APDTTM", this._buildingApplicationBaseData.APDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // APKEY behaves like the other int keys. An int? holding 5 boxes to a plain int and is
            // accepted, while an int? with no value boxes to null and is rejected.
            case "APKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.APKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APKEY");
                            this._buildingApplicationBaseData.APKEY = ((int)value);
                            this.InternalOnPropertyChanged("APKEY", this._buildingApplicationBaseData.APKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APMODELPROJKEY: with the stored value 0, writing 0 raises no event, but the null
            // flag is still refreshed from IsEmptyValue(0).
            case "APMODELPROJKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.APMODELPROJKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("APMODELPROJKEY");
                            this._buildingApplicationBaseData.APMODELPROJKEY = ((int)value);
                            this.InternalOnPropertyChanged("APMODELPROJKEY", this._buildingApplicationBaseData.APMODELPROJKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APMODELPROJKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APMODELPROJKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // APNAME stores the caller's string reference; the event passes the stored field, so
            // listeners receive exactly the string that was written.
            case "APNAME":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.APNAME)
                        {
                            this._buildingApplicationBaseData.SetDirty("APNAME");
                            this._buildingApplicationBaseData.APNAME = ((string)value);
                            this.InternalOnPropertyChanged("APNAME", this._buildingApplicationBaseData.APNAME);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APNAME");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APNAME");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // APNO has two side effects that the plain string branches lack: a change clears
            // IsValid, and a change to an empty value also resets APBLDGKEY through a nested call.
            case "APNO":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        // A changed APNO clears IsValid but, unlike a changed APBLDGKEY, leaves
                        // IsLoaded as it was and does not call NotifyParent.
                        if ((string)value != this._buildingApplicationBaseData.APNO)
                        {
                            this._buildingApplicationBaseData.SetDirty("APNO");
                            this.IsValid = false;
                            this._buildingApplicationBaseData.APNO = ((string)value);
                            // The APNO event fires before the nested APBLDGKEY write below.
                            // Listeners therefore see the new, empty APNO while APBLDGKEY still
                            // holds the old key.
                            this.InternalOnPropertyChanged("APNO", this._buildingApplicationBaseData.APNO);
                            // This check sits inside the changed branch, so the key reset happens
                            // only when APNO actually changes to a value IsEmptyValue treats as
                            // empty. Writing an empty APNO when it is already empty does not reset
                            // the key again.
                            if (Component.IsEmptyValue(value))
                            {
                                // The nested call runs the APBLDGKEY case with
                                // NullDefault.IntDefault. If that default differs from the current
                                // key, IsValid and IsLoaded are cleared, the parent is notified
                                // and an APBLDGKEY event fires. The nested Result is discarded,
                                // and all of this happens before APNO's own null flag is set
                                // below.
                                this.SetDataValue("APBLDGKEY", NullDefault.IntDefault);
                            }
                        }
                        // This null-flag update for APNO runs after any nested APBLDGKEY write has
                        // finished.
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("APNO");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("APNO");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // BLDGAPPLSTATUS is a separate string field from STAT. Writing it here does not touch
            // STAT or the ApplicationStatus property, and writing STAT does not touch it.
            case "BLDGAPPLSTATUS":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.BLDGAPPLSTATUS)
                        {
                            this._buildingApplicationBaseData.SetDirty("BLDGAPPLSTATUS");
                            this._buildingApplicationBaseData.BLDGAPPLSTATUS = ((string)value);
                            this.InternalOnPropertyChanged("BLDGAPPLSTATUS", this._buildingApplicationBaseData.BLDGAPPLSTATUS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("BLDGAPPLSTATUS");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("BLDGAPPLSTATUS");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // BLDGAREA accepts only a boxed double. A float 12.5f, a decimal 12.5m or an int 12
            // each fail the type test and return error 28011 naming System.Double.
            case "BLDGAREA":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        // Double inequality is exact and follows IEEE rules. Writing double.NaN
                        // counts as a change every time, because NaN is never equal to itself, so
                        // each such write marks the field dirty and raises the event again.
                        if ((double)value != this._buildingApplicationBaseData.BLDGAREA)
                        {
                            this._buildingApplicationBaseData.SetDirty("BLDGAREA");
                            this._buildingApplicationBaseData.BLDGAREA = ((double)value);
                            this.InternalOnPropertyChanged("BLDGAREA", this._buildingApplicationBaseData.BLDGAREA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("BLDGAREA");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("BLDGAREA");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // BLDGFLOOR accepts any int, including zero and negative values; this branch performs
            // no range check before storing it.
            case "BLDGFLOOR":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.BLDGFLOOR)
                        {
                            this._buildingApplicationBaseData.SetDirty("BLDGFLOOR");
                            this._buildingApplicationBaseData.BLDGFLOOR = ((int)value);
                            this.InternalOnPropertyChanged("BLDGFLOOR", this._buildingApplicationBaseData.BLDGFLOOR);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("BLDGFLOOR");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("BLDGFLOOR");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // BLDGROOM follows the same rules as BLDGFLOOR; both are stored independently, and
            // neither branch reads the other field.
            case "BLDGROOM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.BLDGROOM)
                        {
                            this._buildingApplicationBaseData.SetDirty("BLDGROOM");
                            this._buildingApplicationBaseData.BLDGROOM = ((int)value);
                            this.InternalOnPropertyChanged("BLDGROOM", this._buildingApplicationBaseData.BLDGROOM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("BLDGROOM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("BLDGROOM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // CALCVLTN is rounded to four places like ACTLVLTN. For example, 100.00005 is a
            // midpoint whose fourth decimal 0 is even, so it is stored as 100.0000, and 100.00015
            // is stored as 100.0002.
            case "CALCVLTN":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is decimal)
                    {
                        if ((decimal)value != this._buildingApplicationBaseData.CALCVLTN)
                        {
                            this._buildingApplicationBaseData.SetDirty("CALCVLTN");
                            // Only the assignment is rounded; the comparison above used the raw
                            // decimal, so a write that rounds to the stored value can still be
                            // recorded as a change.
                            this._buildingApplicationBaseData.CALCVLTN = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("CALCVLTN", this._buildingApplicationBaseData.CALCVLTN);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("CALCVLTN");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("CALCVLTN");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                }
            // CAPACITY is a string field, so a numeric 50 fails the type test; callers must pass
            // "50". The text is stored without any numeric parsing.
            case "CAPACITY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.CAPACITY)
                        {
                            this._buildingApplicationBaseData.SetDirty("CAPACITY");
                            this._buildingApplicationBaseData.CAPACITY = ((string)value);
                            this.InternalOnPropertyChanged("CAPACITY", this._buildingApplicationBaseData.CAPACITY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("CAPACITY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // COMMENTS is stored as given, however long it is; the auto-load still runs first when
            // CanAutoLoad allows it.
            case "COMMENTS":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.COMMENTS)
                        {
                            this._buildingApplicationBaseData.SetDirty("COMMENTS");
                            this._buildingApplicationBaseData.COMMENTS = ((string)value);
                            this.InternalOnPropertyChanged("COMMENTS", this._buildingApplicationBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // COMMENTS_SEARCH skips the auto-load that COMMENTS performs, so its value is compared
            // against whatever is already in memory.
            case "COMMENTS_SEARCH":
                {
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.COMMENTS_SEARCH)
                        {
                            this._buildingApplicationBaseData.SetDirty("COMMENTS_SEARCH");
                            this._buildingApplicationBaseData.COMMENTS_SEARCH = ((string)value);
                            // The event is raised under the name COMMENTS and carries the current
                            // COMMENTS value, not the COMMENTS_SEARCH text just stored. Listeners
                            // keyed on COMMENTS_SEARCH receive nothing from this write.
                            this.InternalOnPropertyChanged("COMMENTS", this._buildingApplicationBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // COMPKEY takes a boxed int; a string "12" is rejected rather than parsed.
            case "COMPKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.COMPKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("COMPKEY");
                            this._buildingApplicationBaseData.COMPKEY = ((int)value);
                            this.InternalOnPropertyChanged("COMPKEY", this._buildingApplicationBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // COOBY is a string field; an equal string skips the dirty mark and event, but the
            // null flag is still refreshed.
            case "COOBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.COOBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("COOBY");
                            this._buildingApplicationBaseData.COOBY = ((string)value);
                            this.InternalOnPropertyChanged("COOBY", this._buildingApplicationBaseData.COOBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("COOBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("COOBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // COODTTM compares and stores DateTime values like the other date fields. Setting the
            // same instant again raises no event, though the null flag is re-evaluated.
            case "COODTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.COODTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("COODTTM");
                            this._buildingApplicationBaseData.COODTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("COODTTM", this._buildingApplicationBaseData.COODTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("COODTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("COODTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // DECLVLTN is the third decimal field rounded to four places; for example, -2.71828 is
            // stored as -2.7183, and the event carries -2.7183.
            case "DECLVLTN":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is decimal)
                    {
                        if ((decimal)value != this._buildingApplicationBaseData.DECLVLTN)
                        {
                            this._buildingApplicationBaseData.SetDirty("DECLVLTN");
                            this._buildingApplicationBaseData.DECLVLTN = Math.Round((decimal)value, 4);
                            this.InternalOnPropertyChanged("DECLVLTN", this._buildingApplicationBaseData.DECLVLTN);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("DECLVLTN");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("DECLVLTN");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                }
            // EXPDTTM is stored as given; this branch does not compare it with any other date
            // field such as ISSDTTM.
            case "EXPDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.EXPDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("EXPDTTM");
                            this._buildingApplicationBaseData.EXPDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("EXPDTTM", this._buildingApplicationBaseData.EXPDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("EXPDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("EXPDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // FINBY accepts any string; case differences alone count as a change.
            case "FINBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.FINBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("FINBY");
                            this._buildingApplicationBaseData.FINBY = ((string)value);
                            this.InternalOnPropertyChanged("FINBY", this._buildingApplicationBaseData.FINBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("FINBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("FINBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // FINDTTM: a DateTime that differs only in Kind from the stored one is treated as
            // unchanged, so its Kind is not updated.
            case "FINDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.FINDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("FINDTTM");
                            this._buildingApplicationBaseData.FINDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("FINDTTM", this._buildingApplicationBaseData.FINDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("FINDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("FINDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // GROUPKEY needs an exact boxed int; a uint or a byte holding the same number is
            // rejected with error 28011.
            case "GROUPKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.GROUPKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("GROUPKEY");
                            this._buildingApplicationBaseData.GROUPKEY = ((int)value);
                            this.InternalOnPropertyChanged("GROUPKEY", this._buildingApplicationBaseData.GROUPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // ISSBY follows the plain string pattern: auto-load, type test, change check, then the
            // null flag.
            case "ISSBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.ISSBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("ISSBY");
                            this._buildingApplicationBaseData.ISSBY = ((string)value);
                            this.InternalOnPropertyChanged("ISSBY", this._buildingApplicationBaseData.ISSBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ISSBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ISSBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // ISSDTTM: a DateTime? with a value is accepted as a DateTime, while a DateTime?
            // without a value fails as null.
            case "ISSDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.ISSDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("ISSDTTM");
                            this._buildingApplicationBaseData.ISSDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("ISSDTTM", this._buildingApplicationBaseData.ISSDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ISSDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ISSDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // LINEARFROMFT stores doubles without rounding, unlike the decimal fields. For
            // example, 0.1 + 0.2 is stored as 0.30000000000000004 and compares unequal to a later
            // write of 0.3.
            case "LINEARFROMFT":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.LINEARFROMFT)
                        {
                            this._buildingApplicationBaseData.SetDirty("LINEARFROMFT");
                            this._buildingApplicationBaseData.LINEARFROMFT = ((double)value);
                            this.InternalOnPropertyChanged("LINEARFROMFT", this._buildingApplicationBaseData.LINEARFROMFT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LINEARFROMFT");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LINEARFROMFT");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // LINEARFROMM is written on its own; this branch does not derive it from LINEARFROMFT,
            // nor the other way round.
            case "LINEARFROMM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.LINEARFROMM)
                        {
                            this._buildingApplicationBaseData.SetDirty("LINEARFROMM");
                            this._buildingApplicationBaseData.LINEARFROMM = ((double)value);
                            this.InternalOnPropertyChanged("LINEARFROMM", this._buildingApplicationBaseData.LINEARFROMM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LINEARFROMM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LINEARFROMM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // LINEARTOFT follows the double rules: exact comparison, no rounding, and NaN always
            // counts as a change.
            case "LINEARTOFT":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.LINEARTOFT)
                        {
                            this._buildingApplicationBaseData.SetDirty("LINEARTOFT");
                            this._buildingApplicationBaseData.LINEARTOFT = ((double)value);
                            this.InternalOnPropertyChanged("LINEARTOFT", this._buildingApplicationBaseData.LINEARTOFT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LINEARTOFT");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LINEARTOFT");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // LINEARTOM is stored without being compared against LINEARFROMM or any other linear
            // field.
            case "LINEARTOM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.LINEARTOM)
                        {
                            this._buildingApplicationBaseData.SetDirty("LINEARTOM");
                            this._buildingApplicationBaseData.LINEARTOM = ((double)value);
                            this.InternalOnPropertyChanged("LINEARTOM", this._buildingApplicationBaseData.LINEARTOM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LINEARTOM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LINEARTOM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // LOC is free text; a non-string location object fails the exact-type test.
            case "LOC":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.LOC)
                        {
                            this._buildingApplicationBaseData.SetDirty("LOC");
                            this._buildingApplicationBaseData.LOC = ((string)value);
                            this.InternalOnPropertyChanged("LOC", this._buildingApplicationBaseData.LOC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LOC");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LOC");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // LSTACTDTTM is written only when a caller sets it; no other case in this method
            // updates it.
            case "LSTACTDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.LSTACTDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("LSTACTDTTM");
                            this._buildingApplicationBaseData.LSTACTDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("LSTACTDTTM", this._buildingApplicationBaseData.LSTACTDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("LSTACTDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("LSTACTDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // MODBY is not filled in automatically when other fields change here; it changes only
            // through its own case.
            case "MODBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.MODBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("MODBY");
                            this._buildingApplicationBaseData.MODBY = ((string)value);
                            this.InternalOnPropertyChanged("MODBY", this._buildingApplicationBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // MODDTTM, like MODBY, changes only when written through its own name; the other
            // branches do not touch it.
            case "MODDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.MODDTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("MODDTTM");
                            this._buildingApplicationBaseData.MODDTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("MODDTTM", this._buildingApplicationBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // NOPAGES requires a boxed Int16. Passing the literal 5 boxes an int and fails;
            // (short)5 is accepted. Values above 32767 cannot arrive as an Int16 at all.
            case "NOPAGES":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int16)
                    {
                        // The short comparison promotes both sides to int, which keeps it exact;
                        // for example, a stored 12 and a new 12 are equal, so nothing is marked.
                        if ((System.Int16)value != this._buildingApplicationBaseData.NOPAGES)
                        {
                            this._buildingApplicationBaseData.SetDirty("NOPAGES");
                            this._buildingApplicationBaseData.NOPAGES = ((System.Int16)value);
                            this.InternalOnPropertyChanged("NOPAGES", this._buildingApplicationBaseData.NOPAGES);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("NOPAGES");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("NOPAGES");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                }
            // NOPLANS has the same Int16 rule: an int, a long or a byte holding a valid count is
            // rejected with error 28011 naming System.Int16.
            case "NOPLANS":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int16)
                    {
                        if ((System.Int16)value != this._buildingApplicationBaseData.NOPLANS)
                        {
                            this._buildingApplicationBaseData.SetDirty("NOPLANS");
                            this._buildingApplicationBaseData.NOPLANS = ((System.Int16)value);
                            this.InternalOnPropertyChanged("NOPLANS", this._buildingApplicationBaseData.NOPLANS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("NOPLANS");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("NOPLANS");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                }
            // OCCUPANCYTYPE is stored as text; no lookup or validation against a list of types
            // happens in this branch.
            case "OCCUPANCYTYPE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.OCCUPANCYTYPE)
                        {
                            this._buildingApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                            this._buildingApplicationBaseData.OCCUPANCYTYPE = ((string)value);
                            this.InternalOnPropertyChanged("OCCUPANCYTYPE", this._buildingApplicationBaseData.OCCUPANCYTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("OCCUPANCYTYPE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // PLANREV is a string, so a numeric revision must be passed as text such as "3".
            case "PLANREV":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.PLANREV)
                        {
                            this._buildingApplicationBaseData.SetDirty("PLANREV");
                            this._buildingApplicationBaseData.PLANREV = ((string)value);
                            this.InternalOnPropertyChanged("PLANREV", this._buildingApplicationBaseData.PLANREV);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PLANREV");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PLANREV");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // PRCLKEY is stored as an int key; this branch does not load or check the record it
            // refers to.
            case "PRCLKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PRCLKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("PRCLKEY");
                            this._buildingApplicationBaseData.PRCLKEY = ((int)value);
                            this.InternalOnPropertyChanged("PRCLKEY", this._buildingApplicationBaseData.PRCLKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PRCLKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PRCLKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PRI is a string field; a numeric priority passed as an int fails the type test.
            case "PRI":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.PRI)
                        {
                            this._buildingApplicationBaseData.SetDirty("PRI");
                            this._buildingApplicationBaseData.PRI = ((string)value);
                            this.InternalOnPropertyChanged("PRI", this._buildingApplicationBaseData.PRI);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PRI");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PRI");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYCONVEYANCE is an int field; a bool or an enum value is rejected unless it is
            // cast to int first.
            case "PROPERTYCONVEYANCE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYCONVEYANCE)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
                            this._buildingApplicationBaseData.PROPERTYCONVEYANCE = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYCONVEYANCE", this._buildingApplicationBaseData.PROPERTYCONVEYANCE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYCONVEYANCE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYCRANEDERRICK follows the same int rules and is written independently of the
            // other PROPERTY fields.
            case "PROPERTYCRANEDERRICK":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYCRANEDERRICK)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYCRANEDERRICK");
                            this._buildingApplicationBaseData.PROPERTYCRANEDERRICK = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYCRANEDERRICK", this._buildingApplicationBaseData.PROPERTYCRANEDERRICK);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYCRANEDERRICK");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYEQUIPMENT: an unchanged int skips the dirty mark and event; only the null
            // flag is refreshed.
            case "PROPERTYEQUIPMENT":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYEQUIPMENT)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
                            this._buildingApplicationBaseData.PROPERTYEQUIPMENT = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYEQUIPMENT", this._buildingApplicationBaseData.PROPERTYEQUIPMENT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYEQUIPMENT");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYFACADE: a boxed long such as 1L is rejected even though its value fits in an
            // int.
            case "PROPERTYFACADE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYFACADE)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYFACADE");
                            this._buildingApplicationBaseData.PROPERTYFACADE = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYFACADE", this._buildingApplicationBaseData.PROPERTYFACADE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYFACADE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYFACADE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYMATERIAL accepts any int value; this branch applies no range or set check.
            case "PROPERTYMATERIAL":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYMATERIAL)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYMATERIAL");
                            this._buildingApplicationBaseData.PROPERTYMATERIAL = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYMATERIAL", this._buildingApplicationBaseData.PROPERTYMATERIAL);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYMATERIAL");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPERTYVESSEL is the last of the PROPERTY int fields; none of them reads or changes
            // another.
            case "PROPERTYVESSEL":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPERTYVESSEL)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPERTYVESSEL");
                            this._buildingApplicationBaseData.PROPERTYVESSEL = ((int)value);
                            this.InternalOnPropertyChanged("PROPERTYVESSEL", this._buildingApplicationBaseData.PROPERTYVESSEL);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPERTYVESSEL");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPERTYVESSEL");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPKEY is a plain int write with auto-load. Unlike APBLDGKEY, changing it does not
            // reset IsValid or IsLoaded and does not notify the parent.
            case "PROPKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPKEY");
                            this._buildingApplicationBaseData.PROPKEY = ((int)value);
                            this.InternalOnPropertyChanged("PROPKEY", this._buildingApplicationBaseData.PROPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // PROPOCCUPKEY is stored as an int; an int? with no value boxes to null and returns
            // the error result.
            case "PROPOCCUPKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._buildingApplicationBaseData.PROPOCCUPKEY)
                        {
                            this._buildingApplicationBaseData.SetDirty("PROPOCCUPKEY");
                            this._buildingApplicationBaseData.PROPOCCUPKEY = ((int)value);
                            this.InternalOnPropertyChanged("PROPOCCUPKEY", this._buildingApplicationBaseData.PROPOCCUPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("PROPOCCUPKEY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("PROPOCCUPKEY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
            // STAT accepts two types. An ApplicationStatus is passed on to SetProperty, a string
            // is written straight into the STAT field, and anything else is an error. The
            // auto-load runs first in every case.
            case "STAT":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is ApplicationStatus)
                    {
                        // For an ApplicationStatus, this branch does no dirty marking, null-flag
                        // update or event of its own; those are left to
                        // SetProperty("ApplicationStatus"). The Result of SetProperty is not
                        // captured, so this method returns Success for this path whatever
                        // SetProperty reports.
                        this.SetProperty("ApplicationStatus", value);
                    }
                    else if (value is string)
                    {
                        // A string status is compared and stored like any other string field,
                        // without checking that it names a known ApplicationStatus.
                        if ((string)value != this._buildingApplicationBaseData.STAT)
                        {
                            this._buildingApplicationBaseData.SetDirty("STAT");
                            this._buildingApplicationBaseData.STAT = ((string)value);
                            this.InternalOnPropertyChanged("STAT", this._buildingApplicationBaseData.STAT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("STAT");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        // The message names only System.String as the expected type, although an
                        // ApplicationStatus is also accepted above.
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // TMPCOOBY is a separate field from COOBY; writing one leaves the other unchanged.
            case "TMPCOOBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.TMPCOOBY)
                        {
                            this._buildingApplicationBaseData.SetDirty("TMPCOOBY");
                            this._buildingApplicationBaseData.TMPCOOBY = ((string)value);
                            this.InternalOnPropertyChanged("TMPCOOBY", this._buildingApplicationBaseData.TMPCOOBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("TMPCOOBY");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("TMPCOOBY");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // TMPCOODTTM is likewise independent of COODTTM; each date has its own dirty and null
            // marks.
            case "TMPCOODTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingApplicationBaseData.TMPCOODTTM)
                        {
                            this._buildingApplicationBaseData.SetDirty("TMPCOODTTM");
                            this._buildingApplicationBaseData.TMPCOODTTM = ((DateTime)value);
                            this.InternalOnPropertyChanged("TMPCOODTTM", this._buildingApplicationBaseData.TMPCOODTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("TMPCOODTTM");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("TMPCOODTTM");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
            // WORKTYPE is free text, compared case-sensitively against the stored value.
            case "WORKTYPE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._buildingApplicationBaseData.WORKTYPE)
                        {
                            this._buildingApplicationBaseData.SetDirty("WORKTYPE");
                            this._buildingApplicationBaseData.WORKTYPE = ((string)value);
                            this.InternalOnPropertyChanged("WORKTYPE", this._buildingApplicationBaseData.WORKTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("WORKTYPE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("WORKTYPE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
            // XCOORDINATE stores a double exactly as given; this branch does no projection, unit
            // conversion or rounding.
            case "XCOORDINATE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        // Even a tiny difference such as 1e-12 counts as a change, because the
                        // comparison is exact with no tolerance.
                        if ((double)value != this._buildingApplicationBaseData.XCOORDINATE)
                        {
                            this._buildingApplicationBaseData.SetDirty("XCOORDINATE");
                            this._buildingApplicationBaseData.XCOORDINATE = ((double)value);
                            this.InternalOnPropertyChanged("XCOORDINATE", this._buildingApplicationBaseData.XCOORDINATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("XCOORDINATE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("XCOORDINATE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // YCOORDINATE is written on its own; setting X, Y or Z does not update the other
            // coordinates.
            case "YCOORDINATE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.YCOORDINATE)
                        {
                            this._buildingApplicationBaseData.SetDirty("YCOORDINATE");
                            this._buildingApplicationBaseData.YCOORDINATE = ((double)value);
                            this.InternalOnPropertyChanged("YCOORDINATE", this._buildingApplicationBaseData.YCOORDINATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("YCOORDINATE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("YCOORDINATE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // ZCOORDINATE follows the same double rules; an int such as 0 is rejected, so callers
            // must pass 0.0.
            case "ZCOORDINATE":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is double)
                    {
                        if ((double)value != this._buildingApplicationBaseData.ZCOORDINATE)
                        {
                            this._buildingApplicationBaseData.SetDirty("ZCOORDINATE");
                            this._buildingApplicationBaseData.ZCOORDINATE = ((double)value);
                            this.InternalOnPropertyChanged("ZCOORDINATE", this._buildingApplicationBaseData.ZCOORDINATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingApplicationBaseData.SetNull("ZCOORDINATE");
                        }
                        else
                        {
                            this._buildingApplicationBaseData.SetNotNull("ZCOORDINATE");
                        }
                    }
                    else
                    {
                        functionReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                }
            // Names not matched above, including misspellings of the listed fields, go to the base
            // implementation. Whether such a name succeeds, fails or is ignored is decided there.
            default:
                {
                    // The base Result is returned unchanged; for names handled by the base class,
                    // this method adds no auto-load, type check or null-flag step of its own.
                    functionReturnValue = base.SetDataValue(name, value);
                    break;
                }
        }
        // A single exit point means an error result always leaves the named field as it was, while
        // success covers both a changed and an unchanged value.
        return functionReturnValue;
    }
}
	#endregion
}
