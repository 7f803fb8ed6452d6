/*
 * Base type for mapped entities that supplies the shared Id and IsDelete properties, a table name
 * and attribute-driven validation. MapEntityToTable and ChangeBeforeSave are empty virtual hooks
 * for subclasses. The context's model registration creates an instance of each entity type through
 * its parameterless constructor and calls MapEntityToTable on it. GetTableName and Validate both
 * read the runtime type by reflection, so they act on the concrete subclass.
 */
using System;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ToolsCollect;

namespace DAL_EF.Entity
{
    [Serializable]
    public abstract class EntityBase
    {
        /// <summary>  映射实体类
        /// </summary> 
        public virtual void MapEntityToTable(ConfigurationRegistrar configuration)
        {

        }

        /// <summary> 获取表名,自动处理复数形式,特殊情况处理 
        /// </summary> 
        public virtual string GetTableName()
        {
            var type = GetType();

            // Passing false ignores a TableAttribute declared only on a base class; if there are
            // several, the first one found names the table.
            var tabAttributes = type.GetCustomAttributes(typeof(TableAttribute), false);

            if (tabAttributes.Length > 0)
            {
                var tab = tabAttributes[0] as TableAttribute;
                if (string.IsNullOrEmpty(tab.Schema))
                {
                    return tab.Name;
                }

                // A schema is joined with a dot, so Schema "dbo" and Name "Users" give
                // "dbo.Users".
                return tab.Schema + "." + tab.Name;
            }
            else
            {
                // 第二、简单的复数算法 
                char endChar = type.Name[type.Name.Length - 1];

                // Only a lowercase last letter is matched: Class gives Classes, Hero gives Heroes,
                // Category gives Categories, and Order gives Orders.
                switch (endChar)
                {
                    case 's':
                    case 'o':
                        return type.Name + "es";
                    case 'y':
                        return type.Name.Substring(0, type.Name.Length - 1) + "ies";
                    default:
                        return type.Name + "s";
                }
            }
        }

        /// <summary> 验证
        /// </summary>
        /// <param name="IsBaseValidate">验证必须字段与长度</param> 
        public virtual OperationResult Validate(bool IsBaseValidate = true)
        {
            // Skipping the checks returns the same empty-message result as a passing validation.
            if (!IsBaseValidate) return new OperationResult("");

            var properties = this.GetType().GetProperties();

            foreach (var property in properties)
            {
                if (property.CanRead)
                {
                    var vals = property.GetCustomAttributes(false);

                    vals = vals.Where(a => a is ValidationAttribute).ToArray();

                    if (vals.Length > 0)
                    {
                        // The value is read only for properties that carry at least one validation
                        // attribute.
                        var pValue = property.GetValue(this, null);//属性值

                        foreach (var val in vals)
                        {
                            if (val is ValidationAttribute don)
                            {
                                if (!don.IsValid(pValue))
                                {
                                    // Validation stops at the first failing attribute, and Tag
                                    // names the property so the caller can tell which field
                                    // failed.
                                    return new OperationResult(don.ErrorMessage) { Tag = property.Name };
                                }
                            }
                        }
                    }
                }
            }

            // An empty message is returned when every attribute passes, or when IsBaseValidate is
            // false and the attributes are not checked.
            return new OperationResult("");
        }


        #region Property

        /// <summary> Id
        /// </summary> 
        public virtual int Id
        {
            get;
            set;
        }

        /// <summary> 是否删除
        /// </summary>
        public virtual bool IsDelete { get; set; }
        #endregion

        #region Entity扩展

        /// <summary> 保存前处理
        /// </summary> 
        public virtual void ChangeBeforeSave()
        {
        }
        #endregion
    }
}
