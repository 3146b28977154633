using System;

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// 该特性用于表示类型体是在生成时进行嵌入的，不能从定义程序集中的外部使用该特性。
    /// </summary>
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
