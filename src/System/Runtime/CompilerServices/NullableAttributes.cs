/*
 * Two internal attributes that carry nullability flags as raw bytes.
 */
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// 指示特定的对象或 null 值的集合。
    /// </summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>
        /// Always an array, because the one-byte constructor wraps its flag in a one-element array.
        /// </summary>
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
            => NullableFlags = new byte[] { flag };

        /// <summary>
        /// Stores the caller's array itself without copying, so later changes to it show through. A
        /// null argument is kept as given.
        /// </summary>
        public NullableAttribute(byte[] flags)
            => NullableFlags = flags;

    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// One byte for the whole target, unlike the per-position NullableFlags array.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }
}
