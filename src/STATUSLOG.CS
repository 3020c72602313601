using System;

namespace Welririx.CDR.Building
{
	#region StatusLog

	/// <summary>
	/// StatusLog business object.
	/// </summary>
	[ Serializable ]
	public class StatusLog : StatusLogBase, IStatusLog
	{
		#region Constructors
		public StatusLog( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
		{
		}
		
		public StatusLog() : base()
		{
		}
		#endregion
		
		#region Component methods

		/// <summary>
		/// Adds this instance.
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction( "A_1037_3118" );

			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = AddInternal();
					if ( oResult.IsSuccess == true )
					{
						oResult = CommitTransaction( "A_1037_3118" );
					}
					else
					{
						oResult += RollBackTransaction( "A_1037_3118" );
					}
				}
				catch ( Exception oException )
				{
					oResult += RollBackTransaction( "A_1037_3118" );
					oResult += new Welririx.Core.Result( 2031, Welririx.Core.ResultSeverity.Error, oException );
				}
			}

			return oResult;
		}

		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction( "U_1037_3118" );

			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = UpdateInternal();
					if ( oResult.IsSuccess == true )
					{
						oResult = CommitTransaction( "U_1037_3118" );
					}
					else
					{
						oResult += RollBackTransaction( "U_1037_3118" );
					}
				}
				catch ( Exception oException )
				{
					oResult += RollBackTransaction( "U_1037_3118" );
					oResult += new Welririx.Core.Result( 2032, Welririx.Core.ResultSeverity.Error, oException );
				}
			}

			return oResult;
		}

		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction( "D_1037_3118" );

			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = DeleteInternal();
					if ( oResult.IsSuccess == true )
					{
						oResult = CommitTransaction( "D_1037_3118" );
					}
					else
					{
						oResult += RollBackTransaction( "D_1037_3118" );
					}
				}
				catch ( Exception oException )
				{
					oResult += RollBackTransaction( "D_1037_3118" );
					oResult += new Welririx.Core.Result( 2033, Welririx.Core.ResultSeverity.Error, oException );
				}
			}

			return oResult;
		}
		#endregion
	}
	#endregion StatusLog
}
