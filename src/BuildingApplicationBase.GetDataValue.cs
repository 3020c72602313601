/*
 * Looks up a field value by name for this building application, matching the name
 * case-insensitively against a fixed set of field names and reading each value from the
 * _buildingApplicationBaseData object. For most names it first asks CanAutoLoad whether to load,
 * and if so calls LoadByKey, so the read that follows sees the loaded record. Two names, APBLDGKEY
 * and COMMENTS_SEARCH, skip that check and return what the data object already holds. Any name not
 * listed goes to the base class's GetDataValue unchanged.
 */
using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
    public abstract partial class BuildingApplicationBase : Component, IBuildingApplicationBase
    {
        /// <summary>
        /// Returns the value of the property with the specified name.
        /// Generated code refreshes (loads) all non-transient values from the database if AutoLoad
        /// is enabled and the Persistence object has not been loaded. Override this method to change
        /// the behavior. If you do override, call the base method only when you still intend
        /// to execute the default behavior, generally after any specialized processing.
        /// </summary>
        public override object GetDataValue(string name)
        {
            // Upper-casing the name makes matching case-insensitive: "apno", "ApNo" and "APNO" all
            // become "APNO" and land in the APNO case. A null name throws NullReferenceException
            // here, before CanAutoLoad, LoadByKey or the base method is reached. The upper-cased
            // string is used only for the switch; every call below still receives the caller's
            // original name.
            switch(name.ToUpper())
            {
                // Each case follows the same three steps: check CanAutoLoad, optionally load, then
                // read the field. The read must come after the load, or the caller would get
                // whatever the data object held before loading. Labels are in alphabetical order,
                // which has no effect on matching. C# rejects duplicate case labels, so each name
                // can appear only once.
                case "ACTLVLTN":
					// CanAutoLoad receives the original name, not the upper-cased one. Any
					// per-name decision it makes therefore sees the caller's casing, while the
					// switch has already ignored it.
					if (CanAutoLoad(name))
                    {
                       // The switch does not record whether a load already happened. Whether
                       // repeated reads reload the record depends entirely on what CanAutoLoad
                       // returns on later calls.
                       this.LoadByKey();
                    }

                    // The value comes back typed as object, so callers must cast it to the field's
                    // own type.
                    return _buildingApplicationBaseData.ACTLVLTN;

                // From here on, each field with the check-load-read pattern behaves exactly like
                // ACTLVLTN. Only the field read at the end differs, so a new field of this kind is
                // added by copying one case and changing the label and the field.
                case "ADDBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ADDBY;

                case "ADDDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ADDDTTM;

                case "ADDRKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ADDRKEY;

                case "APBLDGBATCHKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APBLDGBATCHKEY;

                case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APBLDGDEFNKEY;

                // APBLDGKEY is returned without consulting CanAutoLoad, so reading it never
                // triggers LoadByKey. The result is whatever value the data object holds at the
                // time of the call.
                case "APBLDGKEY":
                        return _buildingApplicationBaseData.APBLDGKEY;

                // The pattern resumes here, so reading APBLDGPROCESSSTATEKEY can cause a load
                // while reading APBLDGKEY just above cannot.
                case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY;

                case "APBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APBY;

                case "APDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APDTTM;

                case "APKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APKEY;

                case "APMODELPROJKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APMODELPROJKEY;

                case "APNAME":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APNAME;

                case "APNO":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.APNO;

                // This value, like every other one, is returned as stored in the data object. No
                // lookup, formatting or validation happens in this method.
                case "BLDGAPPLSTATUS":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.BLDGAPPLSTATUS;

                case "BLDGAREA":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.BLDGAREA;

                case "BLDGFLOOR":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.BLDGFLOOR;

                case "BLDGROOM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.BLDGROOM;

                case "CALCVLTN":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.CALCVLTN;

                case "CAPACITY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.CAPACITY;

                // COMMENTS goes through the auto-load check, but the COMMENTS_SEARCH case just
                // below does not. Reading the two in sequence can therefore behave differently
                // with respect to loading.
                case "COMMENTS":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.COMMENTS;

                // COMMENTS_SEARCH, like APBLDGKEY, bypasses CanAutoLoad and LoadByKey. Its value
                // is read straight from the data object even if the record has not been loaded.
                case "COMMENTS_SEARCH":
                        return _buildingApplicationBaseData.COMMENTS_SEARCH;

                // From COMPKEY to the end of the switch, every case uses the auto-load check
                // again.
                case "COMPKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.COMPKEY;

                case "COOBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.COOBY;

                case "COODTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.COODTTM;

                case "DECLVLTN":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.DECLVLTN;

                case "EXPDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.EXPDTTM;

                case "FINBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.FINBY;

                case "FINDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.FINDTTM;

                case "GROUPKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.GROUPKEY;

                case "ISSBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ISSBY;

                case "ISSDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ISSDTTM;

                // The four LINEAR cases read four separate fields. None is computed from or
                // converted into another here, so each returns only what was stored for it.
                case "LINEARFROMFT":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LINEARFROMFT;

                case "LINEARFROMM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LINEARFROMM;

                case "LINEARTOFT":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LINEARTOFT;

                case "LINEARTOM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LINEARTOM;

                case "LOC":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LOC;

                case "LSTACTDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.LSTACTDTTM;

                case "MODBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.MODBY;

                case "MODDTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.MODDTTM;

                // NOPAGES and NOPLANS are two independent fields, each with its own auto-load
                // check. Reading both may call CanAutoLoad twice, and so possibly LoadByKey twice,
                // depending on what CanAutoLoad returns.
                case "NOPAGES":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.NOPAGES;

                case "NOPLANS":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.NOPLANS;

                case "OCCUPANCYTYPE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.OCCUPANCYTYPE;

                case "PLANREV":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PLANREV;

                case "PRCLKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PRCLKEY;

                case "PRI":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PRI;

                // The PROPERTY cases from CONVEYANCE through VESSEL each map one name to one field
                // of the same name. Nothing here links their values.
                case "PROPERTYCONVEYANCE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYCONVEYANCE;

                case "PROPERTYCRANEDERRICK":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYCRANEDERRICK;

                case "PROPERTYEQUIPMENT":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYEQUIPMENT;

                case "PROPERTYFACADE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYFACADE;

                case "PROPERTYMATERIAL":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYMATERIAL;

                case "PROPERTYVESSEL":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPERTYVESSEL;

                case "PROPKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPKEY;

                case "PROPOCCUPKEY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.PROPOCCUPKEY;

                // STAT is matched only by its exact upper-cased spelling. A name such as "STATUS"
                // does not reach this case; it falls through to the base method.
                case "STAT":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.STAT;

                case "TMPCOOBY":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.TMPCOOBY;

                case "TMPCOODTTM":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.TMPCOODTTM;

                case "WORKTYPE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.WORKTYPE;

                // The X, Y and Z coordinate cases each return their own stored field. No
                // coordinate is derived from another or transformed in this method.
                case "XCOORDINATE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.XCOORDINATE;

                case "YCOORDINATE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.YCOORDINATE;

                case "ZCOORDINATE":
					if (CanAutoLoad(name))
                    {
                       this.LoadByKey();
                    }

                    return _buildingApplicationBaseData.ZCOORDINATE;

                // Names with no case here, including ones that differ from a listed name by more
                // than letter case, are passed to the base implementation. The base decides
                // whether to return a value or throw for them.
                default:
            		// The original name is forwarded, not the upper-cased one. The base method
            		// therefore sees exactly what the caller passed and applies its own matching
            		// rules.
            		return base.GetDataValue(name);
            }
        }

    }
}
