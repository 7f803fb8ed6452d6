/*
 * Base control for management screens, with a search group, an operation group and a data group
 * that holds a page bar. Subclasses build paged queries from the search group's controls through
 * BuildSearchOption, show messages through thin wrappers over MessageShower, and export lists
 * through the static ExportExcel.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using DAL_EF.Context;
using DAL_EF.Entity;
using DAL_EF.Tools;
using Domain_DEV.Tools;
using ToolsCollect.ExcelOperation;
using ToolsCollect.LambdaLinqOperation;

namespace Domain_DEV.UII.UserControls
{
    /// <summary>
    /// 管理界面基类：查询区、操作区、数据区（含分页条）
    /// </summary>
    public partial class UCManage : DevExpress.XtraEditors.XtraUserControl
    {
        public UCManage()
        {
            InitializeComponent();
        }

        /// <summary> 查询条件：查询区控件（按 属性_比较方式 命名）的条件，加上未删除，按 Id 倒序分页
        /// </summary>
        protected SearchOption<T> BuildSearchOption<T>(int pageRows) where T : EntityBase
        {
            // Deleted rows are always excluded: when the search group yields no condition the
            // filter is only this, otherwise it is ANDed onto that condition.
            Expression<Func<T, bool>> notDeleted = p => !p.IsDelete;
            var filter = GroupSearch.BuildSearchExpression<T>();
            // NeedGetCount also asks the query for a total count, and PageSize takes the caller's
            // rows per page.
            return new SearchOption<T>
            {
                SearchExpression = filter == null ? notDeleted : filter.And(notDeleted),
                PageSize = pageRows,
                NeedGetCount = true,
                OrderBys = new List<SearchOption<T>.OrderByExpression> { new SearchOption<T>.OrderByExpression(false, "Id") }
            };
        }

        protected void MessageShowBox(string message)
        {
            MessageShower.ShowMessage(message);
        }

        protected DialogResult MessageComfirnBox(string message)
        {
            return MessageShower.ComfirnMessage(message);
        }

        protected DialogResult MessageYesNoBox(string message)
        {
            return MessageShower.YesNoMessage(message);
        }

        /// <summary> 导出Excel：询问保存位置后写出列表
        /// </summary>
        public static void ExportExcel<T>(DataSetContext context, List<T> list)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel文件(*.xlsx)|*.xlsx", FileName = "导出.xlsx" })
            {
                // If the user cancels, nothing is written; the using block disposes the dialog
                // either way.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExcelHelper.Export(list, dialog.FileName);
                }
            }
        }
    }
}
