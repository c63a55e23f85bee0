namespace ElriVo.MimeVik.ScrollContainer
{
    /// <summary>
    /// 滚动条自动隐藏的方式
    /// </summary>
    public enum AutoHiddenScrollBarStyle
    {
        /// <summary>隐藏时缩为最窄</summary>
        Min
    }

    /// <summary>
    /// 滚动方向
    /// </summary>
    public enum ScrollOrientationType
    {
        OrientationVertical
    }

    /// <summary>
    /// 下拉列表使用的滚动设置
    /// </summary>
    public partial class BGScrollPanel
    {
        public AutoHiddenScrollBarStyle AutoHiddenScrollBarStyle { get; set; }

        /// <summary>
        /// 滚动的时间间隔（毫秒）
        /// </summary>
        public int ScrollInterval { get; set; }

        public bool ScrollUseAnimation { get; set; }

        public int ScrollAnimationDuration { get; set; }

        public int ScrollStartPoint { get; set; }

        public int ScrollStep { get; set; }

        public int ReturnAnimationDuration { get; set; }

        /// <summary>
        /// 滚动越界后是否回弹
        /// </summary>
        public bool ReturnScroll { get; set; }

        public bool UserFreeScroll { get; set; }

        public ScrollOrientationType ScrollOrientation { get; set; }

        /// <summary>
        /// 下拉列表可见区域的高度
        /// </summary>
        public static int CountPanelHigth { get; set; }

        /// <summary>
        /// 下拉列表内容的高度
        /// </summary>
        public static int CountSliderHeight { get; set; }

        /// <summary>
        /// 按可见高度和内容高度设置滚动条
        /// </summary>
        public static void InitButtonLocation(BGScrollPanel scrollPanel, int panelHeight, int sliderHeight)
        {
            // 按可见高度和内容高度重算滑块，滑块回到顶部
            scrollPanel.vScrollBar.SetScrollBarHeight(panelHeight, System.Math.Max(panelHeight, sliderHeight));
            scrollPanel.ScrollBarValue = 0;
        }
    }
}
