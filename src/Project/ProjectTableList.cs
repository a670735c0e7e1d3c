namespace Project
{
    public class ProjectTableList
    {

        public class ProjectTableModel
        {
            /// <summary>
            /// 表的唯一标识 ID
            /// </summary>
            public int TableID { get; set; }
            /// <summary>
            /// 排序字段，用于控制项目列表展示顺序
            /// </summary>
            public int SortOrder { get; set; }
            /// <summary>
            /// 数据表的名称
            /// </summary>
            public string TableName { get; set; } = "";

            /// <summary>
            /// 备注信息，用于表的描述或注释
            /// </summary>
            public string Remarks { get; set; } = "";

            /// <summary>
            /// 关于该表的简短说明，可用于介绍表的用途
            /// </summary>
            public string About { get; set; } = "";

            /// <summary>
            /// 表中包含的字段（列）集合
            /// </summary>
            public List<Field> Fields { get; set; } = new List<Field>();

        }

        /// <summary>
        /// 表示数据表中每一个字段的结构与属性信息
        /// </summary>
        public class Field
        {
            /// <summary>
            /// 是否为主键字段
            /// </summary>
            public bool IsPrimaryKey { get; set; }

            /// <summary>
            /// 是否设置为不允许为空（是否非空）
            /// </summary>
            public bool IsNotNull { get; set; }

            /// <summary>
            /// 是否为自增长字段（Auto Increment）
            /// </summary>
            public bool IsAutoIncrement { get; set; }

            /// <summary>
            /// 字段名称（列名）
            /// </summary>
            public string FieldName { get; set; } = "";

            /// <summary>
            /// 数据类型，例如：int、string、bool、datetime 等
            /// </summary>
            public string DataType { get; set; } = "";

            /// <summary>
            /// 字段的简要说明，用于文档说明或管理界面展示
            /// </summary>
            public string Description { get; set; } = "";

            /// <summary>
            /// 默认值，在未指定字段值时使用
            /// </summary>
            public string DefaultValue { get; set; } = "";

            /// <summary>
            /// 备注信息，记录设计说明或其他附加内容
            /// </summary>
            public string Remarks { get; set; } = "";
        }

    }
}
