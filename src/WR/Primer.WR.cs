using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Primer.WR
{
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void ExecuteServiceCompletedEventHandler(object sender, ExecuteServiceCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetLastVinByOprCompletedEventHandler(object sender, GetLastVinByOprCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void GetNextVinsPaintINCompletedEventHandler(object sender, GetNextVinsPaintINCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void ParkingSheetPrintCompletedEventHandler(object sender, ParkingSheetPrintCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void PrintMainManifestCompletedEventHandler(object sender, PrintMainManifestCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void QualityPrintBDYCompletedEventHandler(object sender, QualityPrintBDYCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void QualityPrintCompletedEventHandler(object sender, QualityPrintCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void SEND_PLC_PBS_INCompletedEventHandler(object sender, SEND_PLC_PBS_INCompletedEventArgs e);
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	public delegate void ShortageSheetPrintCompletedEventHandler(object sender, ShortageSheetPrintCompletedEventArgs e);
}
