namespace DefaultAttributes
{
    public class DefaultAttributesModel
    {
        /// <summary>
        /// 是否为主键字段
        /// </summary>
        public bool IsPrimaryKey { get; set; }

        /// <summary>
        /// 是否为非空字段（即该字段不能为 NULL）
        /// </summary>
        public bool IsNotNull { get; set; }

        /// <summary>
        /// 是否为自增长字段（如自动编号）
        /// </summary>
        public bool IsAutoIncrement { get; set; }

        /// <summary>
        /// 字段名称（列名）
        /// </summary>
        public string FieldName { get; set; } = "";

        /// <summary>
        /// 数据类型，如 "int"、"string"、"datetime" 等
        /// </summary>
        public string DataType { get; set; } = "";

        /// <summary>
        /// 字段的详细说明或描述信息
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// 默认值，当未指定时使用该值
        /// </summary>
        public string DefaultValue { get; set; } = "";

        /// <summary>
        /// 备注信息，用于补充说明
        /// </summary>
        public string Remarks { get; set; } = "";
    }
}
