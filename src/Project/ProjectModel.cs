namespace Project
{
    public class ProjectModel
    {
        /// <summary>
        /// 项目唯一标识ID，主键
        /// </summary>
        public int ProjectID { get; set; }

        /// <summary>
        /// 项目英文名称，用于系统识别，对应数据文件名
        /// </summary>
        public string ProjectNameEn { get; set; } = "";

        /// <summary>
        /// 项目中文名称，用于界面展示
        /// </summary>
        public string ProjectNameCn { get; set; } = "";

        /// <summary>
        /// 项目描述，介绍项目用途或背景信息
        /// </summary>
        public string About { get; set; } = "";

        /// <summary>
        /// 排序字段，用于控制项目列表展示顺序
        /// </summary>
        public int Sorts { get; set; }
    }

}
