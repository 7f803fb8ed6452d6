/*
 * Moves data between WinForms controls and entities by reflection, pairing each control with the
 * public property whose name equals the control's Name. InitialFromEntity copies property values
 * into controls. SetValueToEntity converts control contents back to each property's type.
 * BuildSearchExpression reads controls named Property_Operator or Property_Operator_Unit and joins
 * one predicate per filled control into a single expression. The Control overload flattens a
 * container first and then uses the list overload. Controls with no matching property are skipped.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using DAL_EF;
using DAL_EF.Entity;
using System.Windows.Forms;
using System.Linq.Expressions;
using ToolsCollect;
using DAL_EF.Tools;
using ToolsCollect.LambdaLinqOperation;
using System.Reflection;
using DevExpress.XtraEditors;

namespace Domain_DEV.Tools
{
    public static class ControlData
    {
       

        public static Expression<Func<T, bool>> BuildSearchExpression<T>(this Control source) where T : EntityBase
        {
            // ControlHelp.GetAllControls collects the controls under source, so a whole search
            // panel can be passed at once.
            List<Control> allControl = ControlHelp.GetAllControls(source);
            return BuildSearchExpression<T>(allControl);
        }

        /// <summary>
        /// Fills each control from the readable property of the same name. The branch is chosen by
        /// control type in this order: list control with ValueMember, FlowLayoutPanel, CheckBox,
        /// then Text for any other control.
        /// </summary>
        public static OperationResult InitialFromEntity(this List<Control> target, object source)
        {
            var propertyList = source.GetType().GetProperties();
            foreach (var control in target)
            {
                PropertyInfo pro = propertyList.FirstOrDefault(p => p.Name == control.Name);
                if (pro != null && pro.CanRead)
                {
                    var value = pro.GetValue(source, null);

                    if (control is ComboBox && !String.IsNullOrEmpty((control as ComboBox).ValueMember))
                    {
                        ComboBox tmpCOM = control as ComboBox;
                        if (value != null || value is int)
                        {
                            // The value is tried as is and then as its string. For example, an int
                            // 3 matches items keyed by the string "3" on the second try. If
                            // neither form matches, the first item is chosen when there is one.
                            tmpCOM.SelectedValue = value;                                                        
                            if (tmpCOM.SelectedValue == null)
                            {
                                tmpCOM.SelectedValue = value.ToString();
                                if (tmpCOM.SelectedValue == null && tmpCOM.Items.Count > 0) tmpCOM.SelectedIndex = 0;
                            }                           
                        }
                    }
                    else if (control is ListBox && !String.IsNullOrEmpty((control as ListBox).ValueMember))
                    {
                        ListBox tmpCOM = control as ListBox;
                        // As in the ComboBox branch, a null value leaves the list as it is.
                        if (value == null) continue;
                        tmpCOM.SelectedValue = value;
                       
                        if (tmpCOM.SelectedValue == null)
                        {
                            tmpCOM.SelectedValue = value.ToString();
                            if (tmpCOM.SelectedValue == null && tmpCOM.Items.Count > 0) tmpCOM.SelectedIndex = 0;
                        }
                    }
                    else if (control is FlowLayoutPanel && value != null && value.ToString() != "")
                    {
                        // The value is a comma list of texts, and each child whose Text equals one
                        // part is checked; for example, "A,C" checks A and C. Boxes that are not
                        // named are never unchecked here.
                        var values = value.ToString().Split(',');
                        var controls = (control as FlowLayoutPanel).Controls;
                        foreach (var s in values)
                        {
                            var c = controls.Cast<Control>().FirstOrDefault(p => p.Text == s);
                            if (c != null)
                            {
                                (c as CheckBox).Checked = true;
                            }
                        }
                    }
                    else if (control is System.Windows.Forms.CheckBox)
                    {
                        (control as System.Windows.Forms.CheckBox).Checked = (bool?)value ?? false;
                    }                    
                    else
                    {
                        // For a DevExpress DateEdit, a null value or one whose text contains
                        // "0001" shows the current time instead of DateTime's default.
                        if (control.GetType().FullName == "DevExpress.XtraEditors.DateEdit")
                        {
                            if (value == null || value.ToString().Contains("0001"))
                            {
                                control.Text = DateTime.Now.ToString();
                                continue;
                            }
                        }

                        if (value!=null)
                        {
                             // On other controls, a default DateTime in either slash or dash text
                             // form shows as empty.
                             if (value.ToString().Contains("0001/1/1") || value.ToString().Contains("0001-01-01"))
                            {
                                control.Text = "";
                                continue;
                            }
                        }

                        // Both branches write the value's string, and a null value blanks the
                        // text.
                        if ((control.GetType().FullName == "Domain_DEV.UII.UserControls.XucDecimalTextBox") && value != null)
                        {
                            control.Text = value.ToString();                          
                        }                        
                        else if (value == null)
                        {
                            control.Text = "";
                        }
                        else
                        {
                            control.Text = value.ToString();
                        }
                    }
                }
            }
            return new OperationResult("");
        }

        /// <summary>
        /// Each control writes its content into the writable property of the same name. The first
        /// conversion failure stops the loop and returns the error message with the property name
        /// in Tag. Properties written before the failure keep their new values.
        /// </summary>
        public static OperationResult SetValueToEntity(this List<Control> source, object target)
        {
            var propertyList = target.GetType().GetProperties();

            foreach (var control in source)
            {
                PropertyInfo pro = propertyList.FirstOrDefault(p => p.Name == control.Name);
                if (pro != null && pro.CanWrite)
                {

                    try
                    {
                        if (control is ComboBox && !String.IsNullOrEmpty((control as ComboBox).ValueMember))
                        {
                            ComboBox tmpCOM = control as ComboBox;
                            // The selected value is converted to the inner type of a nullable
                            // property; for example, "3" becomes 3 for int?. A null selection on a
                            // value-type property fails and lands in the catch.
                            pro.SetValue(target, Convert.ChangeType(tmpCOM.SelectedValue, Nullable.GetUnderlyingType(pro.PropertyType) ?? pro.PropertyType), null);

                        }
                        else if (control is System.Windows.Forms.CheckBox)
                        {
                            pro.SetValue(target, (control as System.Windows.Forms.CheckBox).Checked, null);
                        }
                        else
                        {
                            // Empty text for a value-type property, nullable ones included,
                            // becomes "0", which also changes the text shown in the control. An
                            // empty int? field therefore stores 0, not null.
                            if (String.IsNullOrEmpty(control.Text) && pro.PropertyType.IsValueType)
                            {
                                control.Text = "0";
                            }
                            // The FullName of DateTime? also contains "System.DateTime", so both
                            // types with text "0" are set to null. Reflection stores null for
                            // DateTime? and the default value for a plain DateTime.
                            if (pro.PropertyType.FullName.Contains("System.DateTime") && control.Text == "0")
                            {
                                pro.SetValue(target, null, null);
                            }
                            else if (pro.PropertyType.FullName.Contains("System.Nullable`1[[System.DateTime"))
                            {
                                // Other DateTime? text is parsed in the current culture, and text
                                // that cannot be parsed throws into the catch.
                                pro.SetValue(target, Convert.ToDateTime(control.Text), null);
                            }
                            else
                            {
                                // Everything else, plain DateTime included, goes through
                                // Convert.ChangeType; for example, "12" for an int property gives
                                // 12.
                                pro.SetValue(target, Convert.ChangeType(control.Text, Nullable.GetUnderlyingType(pro.PropertyType) ?? pro.PropertyType), null);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        return new OperationResult("数据格式不正确:" + ex.Message) { Tag = pro.Name };
                    }

                }
            }



            return new OperationResult("");
        }

        /// <summary>
        /// Each qualifying control becomes one predicate from
        /// SearchOption&lt;T&gt;.BuildExpressionStatic, with the property from the first name part
        /// and the operator from the second. The result is null when no control yields one, so
        /// callers must handle a missing filter.
        /// </summary>
        public static Expression<Func<T, bool>> BuildSearchExpression<T>(this List<Control> source) where T : EntityBase
        {
            Expression<Func<T, bool>> searchExpression = null;
            foreach (var control in source)
            {
                // A control counts only when it is visible, has text and has an underscore after
                // its first character. "Name_Equal" qualifies, while "_Equal" and "Name" do not.
                if (control.Visible && !String.IsNullOrEmpty(control.Text) && control.Name.IndexOf("_") > 0)
                {
                    List<string> strList = new List<string>(control.Name.Split(new char[] { '_' }));
                    // "Id" is a part of its own after the split, so it is joined back:
                    // "Dept_Id_Equal" becomes Dept_Id with operator Equal. A name that starts with
                    // "Id" is the Id property itself and is left as it is.
                    if (strList.FirstOrDefault(m=> m == ("Id")) != null && strList.IndexOf("Id") > 0)
                    {
                        var idStr = strList.FirstOrDefault(n => n == ("Id"));
                        var index = strList.IndexOf(idStr);
                        strList[index - 1] = strList[index - 1] + "_Id";
                        strList.Remove(idStr);
                    }
                    object byValue = control.Text;
                    // A third part sets the unit of a time bound. The text must then parse as a
                    // DateTime, or Convert.ToDateTime throws out of this method. An unknown unit
                    // or operator leaves the text unchanged.
                    if (strList.Count > 2)
                    {
                        switch (strList[2])
                        {
                            case ("D"):
                                switch (strList[1])
                                {
                                    //查询条件是大于等于时间的
                                    case "Greater":
                                        // Greater moves the bound one second earlier, so the
                                        // entered moment itself still falls after it; for example,
                                        // 08:00:00 becomes 07:59:59.
                                        byValue = Convert.ToDateTime(byValue).AddSeconds(-1);
                                        break;
                                    //查询条件是小于等于时间的
                                    case "Less":
                                        // Less with D adds a whole day, so a date entered at
                                        // midnight covers that entire day.
                                        byValue = Convert.ToDateTime(byValue).AddDays(1);
                                        break;
                                }
                                break;
                            case ("H"):
                                switch (strList[1])
                                {
                                    //查询条件是大于等于时间的
                                    case "Greater":
                                        byValue = Convert.ToDateTime(byValue).AddSeconds(-1);
                                        break;
                                    //查询条件是小于等于时间的
                                    case "Less":
                                        // With H, 08:00 becomes 09:00.
                                        byValue = Convert.ToDateTime(byValue).AddHours(1);
                                        break;
                                }
                                break;
                            case ("M"):
                                switch (strList[1])
                                {
                                    //查询条件是大于等于时间的
                                    case "Greater":
                                        byValue = Convert.ToDateTime(byValue).AddSeconds(-1);
                                        break;
                                    //查询条件是小于等于时间的
                                    case "Less":
                                        // With M, one minute is added the same way.
                                        byValue = Convert.ToDateTime(byValue).AddMinutes(1);
                                        break;
                                }
                                break;
                        }
                    }
                    // A name that shrinks to one part after the Id join, such as "Dept_Id", yields
                    // no predicate.
                    if (strList.Count > 1)
                    {
                        var tmp = default(Expression<Func<T, bool>>);

                        if (control is ComboBox)
                        {
                            ComboBox tmpCOM = control as ComboBox;
                            // Only a positive integer SelectedValue filters, so 0, an empty or a
                            // non-numeric value can mean "all". The combo's value is used in place
                            // of byValue.
                            if (tmpCOM.SelectedValue != null && !String.IsNullOrEmpty(tmpCOM.SelectedValue.ToString()) && Int32.TryParse(tmpCOM.SelectedValue.ToString(), out int selected) && selected > 0)
                                tmp = SearchOption<T>.BuildExpressionStatic(strList[0], tmpCOM.SelectedValue.ToString(), strList[1]) as Expression<Func<T, bool>>;

                        }
                        else
                        {


                            tmp = SearchOption<T>.BuildExpressionStatic(strList[0], byValue, strList[1]) as Expression<Func<T, bool>>;

                        }
                        if (tmp != null)
                        {
                            // The first predicate starts the chain, and each later one is joined
                            // with And in control order.
                            searchExpression = searchExpression == null ? tmp : ExpressionMergeHelper.And(searchExpression, tmp);
                        }
                    }
                }
            }
            return searchExpression;
        }


    }
}
