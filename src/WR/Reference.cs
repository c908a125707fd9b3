using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Primer.WR
{
	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class ExecuteServiceCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ExecuteServiceCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class GetLastVinByOprCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal GetLastVinByOprCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class GetNextVinsPaintINCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal GetNextVinsPaintINCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal LoginCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class ParkingSheetPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ParkingSheetPrintCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class PrintMainManifestCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal PrintMainManifestCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class QualityPrintBDYCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal QualityPrintBDYCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class QualityPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal QualityPrintCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class SEND_PLC_PBS_INCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal SEND_PLC_PBS_INCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.3761.0")]
	[DesignerCategory("code")]
	public partial class ShortageSheetPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ShortageSheetPrintCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
		}
	}
}
