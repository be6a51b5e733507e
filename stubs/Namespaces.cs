/*
 * Stand-in for namespaces of the PLC runtime and its libraries that the files import but take
 * nothing from. A namespace exists in C# only while it holds a type, so each gets one empty
 * internal class.
 */
namespace System.Iec61131Lib.Sfc { internal static class Stand_in { } }
namespace System.Iec61131Lib.Standard.Tasking { internal static class Stand_in { } }
namespace System.Iec61131Lib.Standard.SystemIO { internal static class Stand_in { } }
namespace System.Iec61131Lib.__AV { internal static class Stand_in { } }
namespace System.Iec61131Lib.MV { internal static class Stand_in { } }
namespace Iec61131 { internal static class Stand_in { } }
namespace ProConOS { internal static class Stand_in { } }
namespace ProConOS_eCLR.ALDATO_Lib { internal static class Stand_in { } }
