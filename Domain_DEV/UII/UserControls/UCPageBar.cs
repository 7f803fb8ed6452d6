/*
 * Keeps a current page and a page count, shows both in a label, and raises PageChangesEvent when a
 * button moves to a different page. Owners set TotalCount after each query and read NowCount in
 * the event handler.
 */
using System;

namespace Domain_DEV.UII.UserControls
{
    /// <summary>
    /// 分页条：NowCount 为当前页（从1开始），TotalCount 为总页数
    /// </summary>
    public partial class UCPageBar : DevExpress.XtraEditors.XtraUserControl
    {
        private int _nowCount = 1;
        private int _totalCount;

        public UCPageBar()
        {
            InitializeComponent();
            ShowPage();
        }

        /// <summary> 翻页事件
        /// </summary>
        public event EventHandler<EventArgs> PageChangesEvent;

        /// <summary> 每页行数
        /// </summary>
        public int PageRows { get; set; } = 20;

        /// <summary> 当前页
        /// </summary>
        public int NowCount
        {
            get { return _nowCount; }
            set
            {
                // Values below 1 become 1, so 0 or -3 show page 1.
                _nowCount = value < 1 ? 1 : value;
                ShowPage();
            }
        }

        /// <summary> 总页数
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                // A total of 0 leaves the current page as it was; on page 5, a new total of 3
                // moves it to 3.
                _totalCount = value;
                // 查询结果已被截到最后一页时，当前页跟着回到最后一页
                if (_nowCount > value && value > 0) _nowCount = value;
                ShowPage();
            }
        }

        private void ShowPage()
        {
            lblPage.Text = string.Format("第 {0} / {1} 页", _nowCount, _totalCount);
        }

        private void GoTo(int page)
        {
            // Clamping to the total first and to 1 second gives page 1 when the total is 0; Next
            // on page 3 of 3 asks for 4, is clamped to 3 and stops below.
            if (page > _totalCount) page = _totalCount;
            if (page < 1) page = 1;
            // No event fires for an unchanged page, so First on page 1 causes no reload.
            if (page == _nowCount) return;
            // The page is set before the event is raised, so handlers read the new value.
            NowCount = page;
            PageChangesEvent?.Invoke(this, EventArgs.Empty);
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoTo(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoTo(_nowCount - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoTo(_nowCount + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoTo(_totalCount);
        }
    }
}
