/*
 * Checks that each file-type enum code sets exactly one of the family bits 0x40, 0x80, 0x100,
 * 0x200 and 0x400, and that several native-layout types marshal to fixed byte sizes. The family
 * theory and the Graphics fact both rely on AssertOnlyFamilyBit.
 */
using System;
using System.Runtime.InteropServices;
using docbuilder_net.FileTypes;
using Xunit;

public class FileTypeTests {
	static readonly int[] FamilyBits = { 0x40, 0x80, 0x100, 0x200, 0x400 };

	/// <summary>
	/// Each family bit must be set exactly when it is the expected one: 0x0041 with bit 0x40
	/// passes, while 0x00C1 fails at 0x80.
	/// </summary>
	static void AssertOnlyFamilyBit(int code, int bit) {
		foreach (int other in FamilyBits)
			Assert.True((code & other) != 0 == (other == bit), $"0x{code:X4} and bit 0x{other:X}");
	}

	[Theory]
	[InlineData(typeof(Document), 0x40)]
	[InlineData(typeof(Presentation), 0x80)]
	[InlineData(typeof(Spreadsheet), 0x100)]
	public void CodesCarryOnlyTheirFamilyMask(Type family, int mask) {
		// The MASK member must equal the family bit and is excluded from the per-member loop.
		Assert.Equal(mask, (int)Enum.Parse(family, "MASK"));
		foreach (string name in Enum.GetNames(family))
			if (name != "MASK")
				AssertOnlyFamilyBit((int)Enum.Parse(family, name), mask);
	}

	[Fact]
	public void GraphicsCodesSplitIntoPdfAndImage() {
		Assert.Equal(0x200, (int)Graphics.PDF_MASK);
		Assert.Equal(0x400, (int)Graphics.IMAGE_MASK);
		// Graphics is split into two bits, so its members are checked from explicit lists, and
		// members not listed are not checked.
		foreach (Graphics code in new[] { Graphics.PDF, Graphics.PDFA })
			AssertOnlyFamilyBit((int)code, 0x200);
		foreach (Graphics code in new[] { Graphics.JPG, Graphics.PNG, Graphics.BMP })
			AssertOnlyFamilyBit((int)code, 0x400);
	}

	[Fact]
	public void NativeLayoutsKeepTheirCommentedSizes() {
		var sizes = new (Type, int)[] {
			(typeof(Localization.LanguageSupport), 8),
			(typeof(NSDoctRenderer.CDocBuilder), 8),
			(typeof(NSDoctRenderer.CDocBuilderContext), 8),
			(typeof(NSDoctRenderer.CDocBuilderContextScope), 8),
			(typeof(NSDoctRenderer.CString), 8),
			(typeof(tagRECT), 16),
			(typeof(tagVARIANT), 24),
			(typeof(tagVARIANT.anon), 24),
			(typeof(tagVARIANT.anon.__tagVARIANT.anon), 16),
			(typeof(tagPROPVARIANT), 24),
			(typeof(tagMSG), 48),
			(typeof(tagTEXTMETRICA), 56),
		};
		foreach (var (type, size) in sizes)
			Assert.Equal((type, size), (type, Marshal.SizeOf(type)));
	}
}
