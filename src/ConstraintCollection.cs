namespace Welririx.CDR.Building
{
   using System;
   using System.Data;

   using Welririx.Core;
   using Welririx.Core.Business;
   
   using Welririx.CDR.Building;
   
   // __BEGIN_CHANGE_SECTION__
   // ***********************************************************************
   // *  CHANGE SECTION
   // *
   // *  Include all additional using statements above this line.
   // *
   // ***********************************************************************
   // __END_CHANGE_SECTION____BEGIN_CHANGE_SECTION__
   // __END_CHANGE_SECTION__

   /// <summary>
   /// This class is the default collection for the business entity Constraint. It is 
   /// used as a child collection if no business entities use Constraint 
   /// as their default child collection.
   /// </summary>
   [Serializable()]
   public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
   {
      #region Constructors

      /// <summary>
      /// Create an instance of ConstraintCollection.
      /// </summary>
      public ConstraintCollection () : base() {}

      /// <summary>
      /// Create an instance of ConstraintCollection.
      /// </summary>
      /// <param name="info">SerializationInfo obtained during serialization.</param>
      /// <param name="context">StreamingContext used during serialization.</param>
      public ConstraintCollection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

      #endregion
      // __BEGIN_CHANGE_SECTION__
      // ***********************************************************************
      // *  CHANGE SECTION
      // *
      // *  Add this file to the custom-added change section of your project file and
      // *  add any additional methods, properties and other minor implementations below
      // *  this line. This section is for use if the entire file is custom written.
      // *  If the file is largely standard code generator output with some js-generated
      // *  elements, add hand code appropriately in the js-generated areas marked by the
      // *  "// __CHANGE_SECTION__ //" comments. If you do not provide your changes in
      // *  designated change section areas, you will be unable to move to the next version
      // *  of this software without a great deal of difficulty!
      // *
      // ***********************************************************************
      // __END_CHANGE_SECTION__
   }
}
