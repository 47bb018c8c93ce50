// Stand-in for the DevComponents DotNetBar tool bar: Bar is a ToolStrip, its ButtonItems are ToolStripButtons that raise Click.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : ToolStrip, ISupportInitialize
    {
        /// <summary>
        /// Stored only: this stub's bar draws as a plain ToolStrip, unlike DotNetBar, whose bar
        /// uses these settings for its look.
        /// </summary>
        public bool AntiAlias { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBarType BarType { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public eBorderType DockedBorderStyle { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eBarImageSize ImageSize { get; set; }
        public eLayoutType LayoutType { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public new eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BaseItem : ToolStripButton
    {
    }

    public class ButtonItem : BaseItem
    {
        /// <summary>
        /// Stored only: no group separator is drawn, unlike DotNetBar.
        /// </summary>
        public bool BeginGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ePopupSide PopupSide { get; set; }
        public ePopupType PopupType { get; set; }
    }
}
