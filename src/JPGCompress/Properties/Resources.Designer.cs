namespace JPGCompress.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceStore {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JPGCompress.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap GetAddImage() {
            object obj = ResourceStore.GetObject("AddImg", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetBackwardImage() {
            object obj = ResourceStore.GetObject("backward", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked16Image1() {
            object obj = ResourceStore.GetObject("checked_16_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked16Image2() {
            object obj = ResourceStore.GetObject("checked_16_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked16Image21() {
            object obj = ResourceStore.GetObject("checked_16_21", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked19Image1() {
            object obj = ResourceStore.GetObject("checked_19_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked22Image1() {
            object obj = ResourceStore.GetObject("checked_22_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked22Image2() {
            object obj = ResourceStore.GetObject("checked_22_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetChecked48Image1() {
            object obj = ResourceStore.GetObject("checked_48_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetCmd16Image() {
            object obj = ResourceStore.GetObject("cmd16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetConvertImage() {
            object obj = ResourceStore.GetObject("convert", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetConvertLImage() {
            object obj = ResourceStore.GetObject("convertl", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetDownArrowImage() {
            object obj = ResourceStore.GetObject("downarrow", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetDownArrowDownImage() {
            object obj = ResourceStore.GetObject("downarrow_down", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetDownArrowOverImage() {
            object obj = ResourceStore.GetObject("downarrow_over", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetFolderOpenImage() {
            object obj = ResourceStore.GetObject("folder_open_image", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetForwardImage() {
            object obj = ResourceStore.GetObject("forward", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetGqImage() {
            object obj = ResourceStore.GetObject("GQ", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetHandImage() {
            object obj = ResourceStore.GetObject("Hand", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static string GetHelpText() {
            return ResourceStore.GetString("Help", resourceCulture);
        }

        internal static System.Drawing.Icon GetJcIcon() {
            object obj = ResourceStore.GetObject("jc", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }

        internal static System.Drawing.Bitmap GetJcPngImage() {
            object obj = ResourceStore.GetObject("jc_png", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetJcPng22Image() {
            object obj = ResourceStore.GetObject("jc_png_22", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuAboutImage() {
            object obj = ResourceStore.GetObject("MenuAbout", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuCmdImage() {
            object obj = ResourceStore.GetObject("MenuCMD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuLanguageImage() {
            object obj = ResourceStore.GetObject("MenuLanguage", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuRemoveImage() {
            object obj = ResourceStore.GetObject("MenuRemove", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuRenameImage() {
            object obj = ResourceStore.GetObject("MenuRename", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuReportImage() {
            object obj = ResourceStore.GetObject("MenuReport", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMenuUpdataImage() {
            object obj = ResourceStore.GetObject("MenuUpdata", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMessageIcon16Image() {
            object obj = ResourceStore.GetObject("MessageIcon16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMsg01Image() {
            object obj = ResourceStore.GetObject("Msg01", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMsg02Image() {
            object obj = ResourceStore.GetObject("Msg02", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetMsg03Image() {
            object obj = ResourceStore.GetObject("Msg03", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOffCloseImage() {
            object obj = ResourceStore.GetObject("OffClose", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOffMaximizeImage() {
            object obj = ResourceStore.GetObject("OffMaximize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOffMinimizeImage() {
            object obj = ResourceStore.GetObject("OffMinimize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOffRevertImage() {
            object obj = ResourceStore.GetObject("OffRevert", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOnCloseImage() {
            object obj = ResourceStore.GetObject("OnClose", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOnMaximizeImage() {
            object obj = ResourceStore.GetObject("OnMaximize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOnMinimizeImage() {
            object obj = ResourceStore.GetObject("OnMinimize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetOnRevertImage() {
            object obj = ResourceStore.GetObject("OnRevert", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap PauseIcon() {
            object obj = ResourceStore.GetObject("PauseIcon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap StartHoverIcon() {
            object obj = ResourceStore.GetObject("StartHoverIcon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap StartIcon() {
            object obj = ResourceStore.GetObject("StartIcon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetPreviewImage() {
            object obj = ResourceStore.GetObject("Preview", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetPreview16Image() {
            object obj = ResourceStore.GetObject("Preview16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetQuickSearchImage() {
            object obj = ResourceStore.GetObject("quickSearch", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Icon GetReport16Icon() {
            object obj = ResourceStore.GetObject("report16", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }

        internal static System.Drawing.Bitmap GetSearchImage() {
            object obj = ResourceStore.GetObject("search", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked16Image1() {
            object obj = ResourceStore.GetObject("unchecked_16_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked16Image2() {
            object obj = ResourceStore.GetObject("unchecked_16_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked16Image21() {
            object obj = ResourceStore.GetObject("unchecked_16_21", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked19Image1() {
            object obj = ResourceStore.GetObject("unchecked_19_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked22Image1() {
            object obj = ResourceStore.GetObject("unchecked_22_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked22Image2() {
            object obj = ResourceStore.GetObject("unchecked_22_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUnchecked48Image1() {
            object obj = ResourceStore.GetObject("unchecked_48_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUp1Image() {
            object obj = ResourceStore.GetObject("Up1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUp2Image() {
            object obj = ResourceStore.GetObject("Up2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUpArrowImage() {
            object obj = ResourceStore.GetObject("uparrow", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUpArrowDownImage() {
            object obj = ResourceStore.GetObject("uparrow_down", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetUpArrowOverImage() {
            object obj = ResourceStore.GetObject("uparrow_over", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap GetZhuImage() {
            object obj = ResourceStore.GetObject("zhu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
