using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using InfoAdaptation = Welririx.Core.InformationAdaptation;
using Welririx.CDR.Lib;

namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLogBase, IComponent
	{
		#region Constructors

		/// <summary>
		/// Constructor, should always use this!
		/// </summary>
		public ReviewDetailLog() : base()
		{
		}

		#endregion
	}
}
