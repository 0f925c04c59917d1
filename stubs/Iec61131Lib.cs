// Stand-in for System.Iec61131Lib, the library of the eCLR PLC runtime (a device not had here).
namespace System.Iec61131Lib {
	public class FUNCTION_BLOCK : Attribute {
	}
	public class __CSS {
	}
}
