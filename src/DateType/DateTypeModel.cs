namespace DateType
{
    public class DateTypeModel
    {

        /// <summary>
        /// 唯一标识 ID，主键
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 标题，用于数据类型的显示名称
        /// </summary>
        public string Title { get; set; } = "";

        /// <summary>
        /// 数据类型名称，如 "int"、"string"、"datetime" 等
        /// </summary>
        public string DataType { get; set; } = "";

        /// <summary>
        /// 排序字段，用于控制项目列表展示顺序
        /// </summary>
        public int Sorts { get; set; }
    }
}
