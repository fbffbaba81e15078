// Stand-in for Microsoft Excel's interop assembly: the enumerations the program passes.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlExclusive = 3
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public enum XlReferenceStyle
    {
        xlA1 = 1
    }
}
