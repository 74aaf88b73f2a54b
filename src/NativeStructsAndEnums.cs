/*
 * Defines numeric format codes for document, graphics, presentation and spreadsheet files, plus
 * fixed-size value types that mirror native objects so they can be held or passed by value across
 * interop. Each format group reserves one bit, exposed as its mask member, and every format in the
 * group sets that bit plus a small index in the low bits. The native structs each declare a single
 * field, and the StructLayout Size argument sets the byte size that marshaling and unsafe code
 * see.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0649 // Some members are not set

namespace docbuilder_net.FileTypes
{
    /// <summary>
    /// Every code here carries bit 0x0040. For example, DOCX is 0x0041, which is 0x0040 | 0x01, so
    /// (code &amp; MASK) != 0 identifies a document format.
    /// </summary>
    public enum Document {
        DOCX = 0x0041,
        DOC  = 0x0042,
        ODT  = 0x0043,
        RTF  = 0x0044,
        TXT  = 0x0045,
        DOTX = 0x004C,
        OTT  = 0x004F,

        HTML  = 0x0052,
        OFORM_PDF = 0x0057,

        MASK = 0x0040
    }

	/// <summary>
	/// This group uses two group bits. PDF and PDFA set 0x0200, while JPG, PNG and BMP set 0x0400,
	/// so PDF_MASK and IMAGE_MASK separate the two families.
	/// </summary>
	public enum Graphics {
		PDF  = 0x0201,
		PDFA = 0x0209,

		JPG  = 0x0401,
		PNG  = 0x0405,
		BMP  = 0x0408,

		PDF_MASK = 0x0200,
		IMAGE_MASK = 0x0400
	}

	/// <summary>
	/// OTP is 0x008a, which is still 0x0080 plus an index, so masking it with MASK yields 0x0080.
	/// </summary>
	public enum Presentation {
		PPTX = 0x0081,
		PPT  = 0x0082,
		ODP  = 0x0083,
		PPSX = 0x0084,
		POTX = 0x0087,
		OTP  = 0x008a,

		MASK = 0x0080
	}

	/// <summary>
	/// Spreadsheet codes use bit 0x0100. For example, CSV 0x0104 &amp; 0x0100 gives 0x0100.
	/// </summary>
	public enum Spreadsheet {
		XLSX = 0x0101,
		XLS  = 0x0102,
		ODS  = 0x0103,
		CSV  = 0x0104,
		XLTX = 0x0106,
		OTS  = 0x0109,

		MASK = 0x0100
	}
}

#region Native Structs
namespace Localization
{
	// 8
	[StructLayout(LayoutKind.Sequential, Size=8)]
	[NativeCppClass]
	struct LanguageSupport { long loc;}
}

// DocBuilder
namespace NSDoctRenderer
{
	// 8
	[StructLayout(LayoutKind.Sequential, Size=8)]
	[NativeCppClass]
	struct CDocBuilder { long native;}

	// 8
	[StructLayout(LayoutKind.Sequential, Size=8)]
	[NativeCppClass]
	struct CDocBuilderContext { long native;}

	// 8
	[StructLayout(LayoutKind.Sequential, Size=8)]
	[NativeCppClass]
	struct CDocBuilderContextScope { long native;}

	// 8
	[StructLayout(LayoutKind.Sequential, Size=8)]
	[NativeCppClass]
	struct CString { long native;}
}

// 16
[StructLayout(LayoutKind.Sequential, Size=16)]
[NativeCppClass]
[UnsafeValueType]
struct tagRECT { int x; };

// 24
[StructLayout(LayoutKind.Sequential, Size=24)]
[NativeCppClass]
struct tagVARIANT { 
	/// <summary>
	/// With Sequential layout and Size=24, this 8-byte field is followed by 16 bytes of padding, so
	/// the struct occupies the full 24 bytes.
	/// </summary>
	long value;
	/// <summary>
	/// Explicit layout with FieldOffset(0) places the field at the start of the struct. The nested
	/// types declared inside add no instance fields to the outer struct.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size=24)]
	[UnsafeValueType] [NativeCppClass]
	internal struct anon {
		[FieldOffset(0)] long value;
		[StructLayout(LayoutKind.Sequential, Size=24)]
		[NativeCppClass]
		internal struct __tagVARIANT { 
			long value;
			[StructLayout(LayoutKind.Explicit, Size=16)]
			[NativeCppClass]
			internal struct anon {
				[FieldOffset(0)] long value;
				[StructLayout(LayoutKind.Sequential, Size=16)]
				[NativeCppClass]
				internal struct decVal { long value; };
			};
		};
	};
	[StructLayout(LayoutKind.Explicit, Size=24)]
	[UnsafeValueType] [NativeCppClass]
	internal struct anon2 {
		[FieldOffset(0)] long value;
		[StructLayout(LayoutKind.Sequential, Size=24)]
		[NativeCppClass]
		internal struct __tagVARIANT2 { 
			long value;
			[StructLayout(LayoutKind.Explicit, Size=16)]
			[NativeCppClass]
			internal struct anon {
				[FieldOffset(0)] long value;
				[StructLayout(LayoutKind.Sequential, Size=16)]
				[NativeCppClass]
				internal struct decVal { long value; };
			};
		};
	};
}

// 24
[StructLayout(LayoutKind.Sequential, Size=24)]
[NativeCppClass]
struct tagPROPVARIANT { 
	long value;
	[StructLayout(LayoutKind.Explicit, Size=24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct anon {
		[FieldOffset(0)] long value;
		[StructLayout(LayoutKind.Sequential, Size=24)]
		[NativeCppClass]
		internal struct __tagPROPVARIANT { 
			long value;
			[StructLayout(LayoutKind.Explicit, Size=16)]
			[NativeCppClass]
			internal struct anon { 
				[FieldOffset(0)] long value;
			};
		};
	};
	[StructLayout(LayoutKind.Explicit, Size=24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct anon2 {
		[FieldOffset(0)] long value;
		[StructLayout(LayoutKind.Sequential, Size=24)]
		[NativeCppClass]
		internal struct __tagPROPVARIANT2 { 
			long value;
			[StructLayout(LayoutKind.Explicit, Size=16)]
			[NativeCppClass]
			internal struct anon { 
				[FieldOffset(0)] long value;
			};
		};
	};
}

// 48
[StructLayout(LayoutKind.Sequential, Size=48)]
[NativeCppClass]
struct tagMSG {
	/// <summary>
	/// Size=48 makes the struct 48 bytes, even though only one 8-byte field is declared.
	/// </summary>
	long time;
};

// 56
[StructLayout(LayoutKind.Sequential, Size=56)]
[NativeCppClass]
[UnsafeValueType]
struct tagTEXTMETRICA {
	/// <summary>
	/// Size=56 reserves 56 bytes around this 4-byte field.
	/// </summary>
	int tmWeight;
};
#endregion
