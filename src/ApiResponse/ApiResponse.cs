namespace ApiResponse
{
    /// <summary>
    /// 接口统一返回格式，字段名与 layui 表格读取的 code、msg、count、data 一致
    /// </summary>
    public class ApiResponse<T>
    {
        public int code { get; set; }
        public string msg { get; set; } = "";
        public int count { get; set; }
        public T data { get; set; }
    }
}
