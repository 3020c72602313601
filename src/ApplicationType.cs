using System;
using System.CodeDom.Compiler;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx;
using Welririx.CDR;
using System.Xml.Serialization;

namespace Welririx.CDR.Building
{
	//|---------------------------------------------------------------------------
	//| <summary>
	//|		The 'ApplicationType' is the concrete business class built on
	//|		'ApplicationTypeBase'.
	//| </summary>
	//|	<remarks>
	//| This is a mutable business class that is accessed by controllers and the
	//| 'Welririx.CDR.Building.ApplicationTypeCollection' business class.
	//|	</remarks>
	//|---------------------------------------------------------------------------
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	[ClientVisibility(ClientVisibility.VisibilityLevel.All)]
	[XmlRoot("ApplicationType")]
	public partial class ApplicationType : ApplicationTypeBase
    {
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Building.ApplicationType";
	}
}
