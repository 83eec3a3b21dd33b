namespace zenroRia.Properties
{


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager

        {

            get
            {

                if ((resourceMan == null))
                {

                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("zenroRia.Properties.Resources", typeof(Resources).Assembly);

                    resourceMan = temp;

                }

                return resourceMan;

            }

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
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

        internal static System.Drawing.Bitmap Actions_arrow_right_icon16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Actions-arrow-right-icon16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Actions_page_zoom_icon_16x16_Αναζήτηση

        {

            get

            {

                object obj = ResourceManager.GetObject("Actions-page-zoom-icon-16x16-Αναζήτηση", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap animated
        {

            get
            {

                object obj = ResourceManager.GetObject("animated", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap animated1
        {

            get
            {

                object obj = ResourceManager.GetObject("animated1", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap backup
        {

            get
            {

                object obj = ResourceManager.GetObject("backup", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap backup1
        {

            get
            {

                object obj = ResourceManager.GetObject("backup1", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Backup16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Backup16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Button_Blank_Green_icon16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Button-Blank-Green-icon16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Button_Blank_Red_icon16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Button-Blank-Red-icon16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Cancel_16x16
        {

            get
            {

                object obj = ResourceManager.GetObject("Cancel-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Cancel_16x161

        {

            get

            {

                object obj = ResourceManager.GetObject("Cancel-16x161", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap changeWorkType_16x16
        {

            get
            {

                object obj = ResourceManager.GetObject("changeWorkType-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap database

        {

            get

            {

                object obj = ResourceManager.GetObject("database", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Documents_16x16
        {

            get
            {

                object obj = ResourceManager.GetObject("Documents-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap edit_delete_16x16_Διαγραφή_Όχι_

        {

            get

            {

                object obj = ResourceManager.GetObject("edit-delete-16x16-Διαγραφή(Όχι)", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap editProgram16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("editProgram16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Emblems_emblem_important_icon

        {

            get

            {

                object obj = ResourceManager.GetObject("Emblems-emblem-important-icon", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap ezgif_171e8a56ab0410
        {

            get
            {

                object obj = ResourceManager.GetObject("ezgif-171e8a56ab0410", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap go_down_16x16_ΤέλοςOld

        {

            get

            {

                object obj = ResourceManager.GetObject("go-down-16x16-ΤέλοςOld", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap go_next_16x16_Επόμενο

        {

            get

            {

                object obj = ResourceManager.GetObject("go-next-16x16-Επόμενο", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap go_previous_16x16_Προηγούμενο

        {

            get

            {

                object obj = ResourceManager.GetObject("go-previous-16x16-Προηγούμενο", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap go_up_16x16_Αρχή

        {

            get

            {

                object obj = ResourceManager.GetObject("go-up-16x16-Αρχή", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap go_up_16x16_ΑρχήOld

        {

            get

            {

                object obj = ResourceManager.GetObject("go-up-16x16-ΑρχήOld", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap help_24
        {

            get
            {

                object obj = ResourceManager.GetObject("help-24", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_cancel_24
        {

            get
            {

                object obj = ResourceManager.GetObject("icons8-cancel-24", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_download_24

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-download-24", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_loading

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-loading", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_refresh_24

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-refresh-24", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_toggle_off_32

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-toggle-off-32", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_toggle_on_32

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-toggle-on-32", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap icons8_update_24_alert

        {

            get

            {

                object obj = ResourceManager.GetObject("icons8-update-24 alert", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap image
        {

            get
            {

                object obj = ResourceManager.GetObject("image", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap image1
        {

            get
            {

                object obj = ResourceManager.GetObject("image1", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap image2
        {

            get
            {

                object obj = ResourceManager.GetObject("image2", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap list_add_16x16_Insert

        {

            get

            {

                object obj = ResourceManager.GetObject("list-add-16x16-Insert", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap loading_slow_net

        {

            get

            {

                object obj = ResourceManager.GetObject("loading-slow-net", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap macthing16x16
        {

            get
            {

                object obj = ResourceManager.GetObject("macthing16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap map_loader

        {

            get

            {

                object obj = ResourceManager.GetObject("map-loader", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap map_loader1
        {

            get
            {

                object obj = ResourceManager.GetObject("map-loader1", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Mapping_16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Mapping-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap output_onlinegiftools
        {

            get
            {

                object obj = ResourceManager.GetObject("output-onlinegiftools", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Quesion_16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Quesion-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap Refresh_16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("Refresh-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap refresh_reload_update_icon_1320191166843452904_16

        {

            get

            {

                object obj = ResourceManager.GetObject("refresh+reload+update+icon-1320191166843452904_16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap refresh_reload_update_icon_1320191166843452904_32

        {

            get

            {

                object obj = ResourceManager.GetObject("refresh+reload+update+icon-1320191166843452904_32", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap refresh2_16x16
        {

            get
            {

                object obj = ResourceManager.GetObject("refresh2-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap restore

        {

            get

            {

                object obj = ResourceManager.GetObject("restore", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap save

        {

            get

            {

                object obj = ResourceManager.GetObject("save", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

        internal static System.Drawing.Bitmap settings_16x16

        {

            get

            {

                object obj = ResourceManager.GetObject("settings-16x16", resourceCulture);

                return ((System.Drawing.Bitmap)(obj));

            }

        }

    }

}
