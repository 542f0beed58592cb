namespace ReportManager.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ReportManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all resource lookups using
        /// this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static global::System.Drawing.Bitmap banluongnv
        {
            get
            {
                object obj = ResourceManager.GetObject("banluongnv", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap baoCaoChiLabo
        {
            get
            {
                object obj = ResourceManager.GetObject("baoCaoChiLabo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap baocaoLichHen
        {
            get
            {
                object obj = ResourceManager.GetObject("baocaoLichHen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Close_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("Close_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Close_16x161
        {
            get
            {
                object obj = ResourceManager.GetObject("Close_16x161", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap dsbenhnhan
        {
            get
            {
                object obj = ResourceManager.GetObject("dsbenhnhan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap dsnhanvien
        {
            get
            {
                object obj = ResourceManager.GetObject("dsnhanvien", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap EventLog
        {
            get
            {
                object obj = ResourceManager.GetObject("EventLog", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap md_04_08_logo_off
        {
            get
            {
                object obj = ResourceManager.GetObject("md_04_08_logo_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap md_04_08_logo_on
        {
            get
            {
                object obj = ResourceManager.GetObject("md_04_08_logo_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Printer_16x16_21
        {
            get
            {
                object obj = ResourceManager.GetObject("Printer_16x16_21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap thCongNoBenhNhan
        {
            get
            {
                object obj = ResourceManager.GetObject("thCongNoBenhNhan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap tonghopthuchi
        {
            get
            {
                object obj = ResourceManager.GetObject("tonghopthuchi", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap tonghopTTbenhnhan
        {
            get
            {
                object obj = ResourceManager.GetObject("tonghopTTbenhnhan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TTtheoNhanVien
        {
            get
            {
                object obj = ResourceManager.GetObject("TTtheoNhanVien", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Zoom_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("Zoom_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
