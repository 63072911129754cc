/*
 * Comparison operator codes 0 to 4, covering the equality and ordering tests.
 */
namespace OMSData.Enums
{
    /// <summary>
    /// 语言需要定义自己的字面量
    /// </summary>
    public enum EConditionalEquation
    {
        EQ = 0,// ==
        GT = 1,// >
        GTE = 2,// >=
        LT = 3,// <
        LTE = 4,// <=
    }
}
