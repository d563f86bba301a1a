/*
 * Names the four office document kinds that a simple print job can be.
 */
namespace PelmeVex.Helper
{
    /// <summary>
    /// 简易打印的文档类型
    /// </summary>
    public enum DocumentType
    {
        Word,
        WPS,
        Excel,
        PowerPoint
    }
}
