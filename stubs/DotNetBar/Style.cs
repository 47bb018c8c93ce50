// Stand-in for the DevComponents DotNetBar style types (ItemStyle, ElementStyle, colour scheme parts and the style enums): plain values, no drawing.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Stretch, Tile }
    public enum eBarImageSize { Default }
    public enum eBarType { Toolbar }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Magenta, Orange, OrangeWithBackground }
    public enum eButtonImageListSelection { NotSet }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonTextAlignment { Center }
    public enum eCheckBoxPosition { Left }
    public enum eCheckBoxStyle { CheckBox }
    public enum eColorSchemePart { None, Custom, BarBackground, BarBackground2, BarDockedBorder, ItemCheckedBackground, ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Inherit, Square }
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eGrabHandleStyle { None, Office2003, ResizeHandle }
    public enum eGradientType { Linear }
    public enum eHotTrackingStyle { Default, None }
    public enum eImagePosition { Left }
    public enum eItemAlignment { Near }
    public enum eLayoutType { Horizontal, Toolbar }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal }
    public enum ePersonalizedMenus { Disabled }
    public enum ePopupAnimation { ManagerControlled, None, SystemDefault }
    public enum ePopupSide { Default }
    public enum ePopupType { Menu }
    public enum eRenderMode { Global, Instance, Office2007, System }
    public enum eShortcut { None, AltDown, CtrlDown }
    public enum eSplitterStyle { Office2007 }
    public enum eStyleBackgroundImage { Default, Stretch, Tile }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eStyleTextTrimming { EllipsisCharacter }
    public enum eTabStripAlignment { Bottom, Top }
    public enum eWatermarkBehavior { HideOnFocus }

    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }

    public class ColorEx
    {
        public Color Color;
        public eColorSchemePart ColorSchemePart;
    }

    // PanelEx.Style/StyleMouseDown/StyleMouseOver.
    public class ItemStyle
    {
        public ColorEx BackColor1 = new ColorEx(), BackColor2 = new ColorEx(), BorderColor = new ColorEx(), ForeColor = new ColorEx();
        public StringAlignment Alignment, LineAlignment;
        public StringTrimming TextTrimming;
        public eBackgroundImagePosition BackgroundImagePosition;
        public eBorderType Border;
        public DashStyle BorderDashStyle;
        public eBorderSide BorderSide;
        public eCornerType CornerType;
        public int GradientAngle;
    }

    // BackgroundStyle of the labels, check boxes, date inputs and calendars; TextBoxX.Border.
    public class ElementStyle
    {
        public Color BackColor;
        /// <summary>
        /// No colour scheme looks these scheme parts up in this stub, so BackColor stays whatever
        /// it was set to. In DotNetBar, a named part takes its colour from the scheme.
        /// </summary>
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, BorderColorSchemePart, BorderColor2SchemePart, BorderColorLightSchemePart, BorderColorLight2SchemePart,
            BorderTopColorSchemePart, BorderBottomColorSchemePart, BorderLeftColorSchemePart, BorderRightColorSchemePart, TextColorSchemePart, TextShadowColorSchemePart;
        public eGradientType BackColorGradientType;
        public int BackColorGradientAngle, BorderTopWidth;
        public eStyleBackgroundImage BackgroundImagePosition;
        public eStyleBorderType BorderTop, BorderBottom, BorderLeft, BorderRight;
        public string Class;
        public eCornerType CornerType, CornerTypeTopLeft, CornerTypeTopRight, CornerTypeBottomLeft, CornerTypeBottomRight;
        public eStyleTextAlignment TextAlignment, TextLineAlignment;
        public eStyleTextTrimming TextTrimming;
    }

    // The side buttons of TextBoxX and DateTimeInput (ButtonCustom, ButtonDropDown, ...).
    public class InputButtonSettings
    {
        public eShortcut Shortcut;
        public bool Visible;
    }
}

// The code only imports these two namespaces; a type makes each exist.
namespace DevComponents.DotNetBar.Rendering
{
    class Placeholder
    {
    }
}

namespace DevComponents.AdvTree
{
    class Placeholder
    {
    }
}
