// Prints the family and member name of each file-type code given as a hex argument (0x0041).
using System;
using docbuilder_net.FileTypes;

foreach (string arg in args) {
	int code = Convert.ToInt32(arg, 16);
	string family =
		(code & (int)Document.MASK) != 0 ? "Document " + (Document)code :
		(code & (int)Presentation.MASK) != 0 ? "Presentation " + (Presentation)code :
		(code & (int)Spreadsheet.MASK) != 0 ? "Spreadsheet " + (Spreadsheet)code :
		(code & (int)Graphics.PDF_MASK) != 0 ? "Graphics PDF " + (Graphics)code :
		(code & (int)Graphics.IMAGE_MASK) != 0 ? "Graphics image " + (Graphics)code :
		"no family";
	Console.WriteLine($"0x{code:X4} {family}");
}
