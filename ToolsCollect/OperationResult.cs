namespace ToolsCollect
{
    /// <summary>
    /// 操作结果：消息为空即成功，Tag 指明出错的字段
    /// </summary>
    public class OperationResult
    {
        public OperationResult(string message)
        {
            Message = message;
        }

        /// <summary> 消息
        /// </summary>
        public string Message { get; set; }

        /// <summary> 是否成功
        /// </summary>
        public bool IsSuccess
        {
            get { return string.IsNullOrEmpty(Message); }
        }

        /// <summary> 附带信息（如出错的属性名）
        /// </summary>
        public object Tag { get; set; }
    }
}
