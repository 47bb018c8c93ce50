namespace Com.Obvivio.NursingStation.Signs.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("Com.Obvivio.NursingStation.Signs.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap 修改
        {
            get
            {
                object obj2 = ResourceManager.GetObject("修改", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 删除
        {
            get
            {
                object obj2 = ResourceManager.GetObject("删除", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 刷新
        {
            get
            {
                object obj2 = ResourceManager.GetObject("刷新", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 增加
        {
            get
            {
                object obj2 = ResourceManager.GetObject("增加", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 存储
        {
            get
            {
                object obj2 = ResourceManager.GetObject("存储", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 帮助
        {
            get
            {
                object obj2 = ResourceManager.GetObject("帮助", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 打印
        {
            get
            {
                object obj2 = ResourceManager.GetObject("打印", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 退出
        {
            get
            {
                object obj2 = ResourceManager.GetObject("退出", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 降序
        {
            get
            {
                object obj2 = ResourceManager.GetObject("降序", resourceCulture);
                return (Bitmap) obj2;
            }
        }
    }
}
