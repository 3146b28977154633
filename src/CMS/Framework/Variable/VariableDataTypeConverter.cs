namespace CMS.Framework.Variable
{
    /// <summary>
    /// Gives a data type's group as the filters number and name it (Bool 0, Number 1, Single 2,
    /// String 3, DateTime 4).
    /// </summary>
    public static class VariableDataTypeConverter
    {
        private static readonly string[] TypeNames = { "Bool", "Number", "Single", "String", "DateTime" };

        public static int ToTypeIndex(VariableDataType type)
            => type switch
            {
                VariableDataType.Bool => 0,
                VariableDataType.Number => 1,
                VariableDataType.Float_32 => 2,
                VariableDataType.String => 3,
                VariableDataType.DateTime_Standard => 4,
                _ => throw new NotImplementedException(),
            };

        public static string ToTypeString(VariableDataType type)
            => TypeNames[ToTypeIndex(type)];
    }
}
