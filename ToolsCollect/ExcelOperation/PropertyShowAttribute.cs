using System;

namespace ToolsCollect.ExcelOperation
{
    /// <summary>
    /// 导出列：标题与位置
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyShowAttribute : Attribute
    {
        public PropertyShowAttribute(string name, int index)
        {
            Name = name;
            Index = index;
        }

        public string Name { get; private set; }

        public int Index { get; private set; }
    }
}
