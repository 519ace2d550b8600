namespace Dordario.Pomrie.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.Pomrie.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap _000001_bkg_home_2x {
            get {
                object obj = ResourceManager.GetObject("_000001_bkg_home_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_largesmall {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_largesmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_largesmall_d {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_largesmall_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_largesmall_x {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_largesmall_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_turn {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_turn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_turn_d {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_turn_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bbox_btn_turn_x {
            get {
                object obj = ResourceManager.GetObject("bbox_btn_turn_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_comic {
            get {
                object obj = ResourceManager.GetObject("btn_effect_comic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_comic_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_comic_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_comic_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_comic_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_comic_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_comic_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedge_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedge_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgea {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgea_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgea_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgea_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgea_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgeb {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgeb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgeb_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgeb_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgeb_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgeb_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgec {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgec_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgec_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_decoedgec_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_decoedgec_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hanko_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hanko_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoa {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoa_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoa_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoa_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoa_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankob {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankob_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankob_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankob_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankob_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoc {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoc_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoc_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_hankoc_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_hankoc_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_line {
            get {
                object obj = ResourceManager.GetObject("btn_effect_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_line_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_line_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_line_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_line_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_line_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_line_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_pop_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_pop_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popa {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popa_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popa_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popa_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popa_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popb {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popb_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popb_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popb_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popb_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popc {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popc_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popc_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_popc_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_popc_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_rakugaki {
            get {
                object obj = ResourceManager.GetObject("btn_effect_rakugaki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_rakugaki_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_rakugaki_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_rakugaki_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_rakugaki_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_rakugaki_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_rakugaki_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_real {
            get {
                object obj = ResourceManager.GetObject("btn_effect_real", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_real_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_real_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_real_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_real_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_real_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_real_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_silhouette {
            get {
                object obj = ResourceManager.GetObject("btn_effect_silhouette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_silhouette_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_silhouette_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_silhouette_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_silhouette_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_silhouette_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_silhouette_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_std {
            get {
                object obj = ResourceManager.GetObject("btn_effect_std", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_std_d {
            get {
                object obj = ResourceManager.GetObject("btn_effect_std_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_std_f {
            get {
                object obj = ResourceManager.GetObject("btn_effect_std_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_effect_std_midasi {
            get {
                object obj = ResourceManager.GetObject("btn_effect_std_midasi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_back {
            get {
                object obj = ResourceManager.GetObject("btn_web_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_back_d {
            get {
                object obj = ResourceManager.GetObject("btn_web_back_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_back_x {
            get {
                object obj = ResourceManager.GetObject("btn_web_back_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_esc {
            get {
                object obj = ResourceManager.GetObject("btn_web_esc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_esc_d {
            get {
                object obj = ResourceManager.GetObject("btn_web_esc_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_esc_x {
            get {
                object obj = ResourceManager.GetObject("btn_web_esc_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_go {
            get {
                object obj = ResourceManager.GetObject("btn_web_go", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_go_d {
            get {
                object obj = ResourceManager.GetObject("btn_web_go_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_go_x {
            get {
                object obj = ResourceManager.GetObject("btn_web_go_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_home {
            get {
                object obj = ResourceManager.GetObject("btn_web_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_home_d {
            get {
                object obj = ResourceManager.GetObject("btn_web_home_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_home_x {
            get {
                object obj = ResourceManager.GetObject("btn_web_home_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_reload {
            get {
                object obj = ResourceManager.GetObject("btn_web_reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_reload_d {
            get {
                object obj = ResourceManager.GetObject("btn_web_reload_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_web_reload_x {
            get {
                object obj = ResourceManager.GetObject("btn_web_reload_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_bkg {
            get {
                object obj = ResourceManager.GetObject("cate_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_01 {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_01_d {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_01_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_01_f {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_01_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_02 {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_02_d {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_02_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_02_f {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_02_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_03 {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_03_d {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_03_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_03_f {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_03_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_04 {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_04_d {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_04_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_komoku_04_f {
            get {
                object obj = ResourceManager.GetObject("cate_komoku_04_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_selectedTab_btn_close {
            get {
                object obj = ResourceManager.GetObject("cate_selectedTab_btn_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_selectedTab_btn_close_d {
            get {
                object obj = ResourceManager.GetObject("cate_selectedTab_btn_close_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_bkg {
            get {
                object obj = ResourceManager.GetObject("cate_tab_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn__ {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn___d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn___d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn___f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn___f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn_basic {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn_basic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn_basic_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn_basic_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn_basic_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn_basic_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn_close {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_btn_close_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_btn_close_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon__ {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon___d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon___d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon___f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon___f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_basic {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_basic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_basic_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_basic_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_basic_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_basic_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_desktop {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_desktop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_desktop_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_desktop_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_desktop_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_desktop_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_dl {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_dl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_dl_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_dl_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_dl_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_dl_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_mypict {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_mypict", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_mypict_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_mypict_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_mypict_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_mypict_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_picture {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_picture_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_picture_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_picture_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_picture_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_save {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_save_d {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_save_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cate_tab_icon_save_f {
            get {
                object obj = ResourceManager.GetObject("cate_tab_icon_save_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1515 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1515", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1515_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1515_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1515_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1515_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1515_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1515_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1530 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1530_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1530_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1530_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1530_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1530_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1530_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1560 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1560", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1560_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1560_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1560_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1560_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_1560_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_1560_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3015 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3015_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3015_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3015_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3015_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3015_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3015_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3030 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3030_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3030_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3030_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3030_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3030_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3030_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3060 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3060_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3060_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3060_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3060_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_3060_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_3060_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4545 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4545_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4545_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4545_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4545_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4545_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4545_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4590 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4590", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4590_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4590_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4590_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4590_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_4590_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_4590_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6015 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6015_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6015_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6015_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6015_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6015_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6015_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6030 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6030_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6030_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6030_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6030_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_6030_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_6030_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_9045 {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_9045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_9045_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_9045_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_9045_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_9045_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_9045_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_9045_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_bkg {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_bkg_d {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_bkg_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_bkg_f {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_bkg_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_size_btn_bkg_x {
            get {
                object obj = ResourceManager.GetObject("design_size_btn_bkg_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_ilst {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_ilst", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_ilst_d {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_ilst_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_ilst_f {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_ilst_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_text {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_text_d {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_text_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap design_tab_icon_text_f {
            get {
                object obj = ResourceManager.GetObject("design_tab_icon_text_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_bkg {
            get {
                object obj = ResourceManager.GetObject("editsp_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_bkg2 {
            get {
                object obj = ResourceManager.GetObject("editsp_bkg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_esc {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_esc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_esc_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_esc_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_esc_x {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_esc_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_large {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_large_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_large_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_large_x {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_large_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_retry {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_retry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_retry_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_retry_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_retry_x {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_retry_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_small {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_small_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_small_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_small_x {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_small_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_tegakiview {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_tegakiview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_tegakiview_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_tegakiview_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_tegakiview_f {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_tegakiview_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_turn {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_turn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap editsp_btn_turn_d {
            get {
                object obj = ResourceManager.GetObject("editsp_btn_turn_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fukidashi {
            get {
                object obj = ResourceManager.GetObject("fukidashi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap guide_bkg_l {
            get {
                object obj = ResourceManager.GetObject("guide_bkg_l", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap guide_bkg_r {
            get {
                object obj = ResourceManager.GetObject("guide_bkg_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_1basic {
            get {
                object obj = ResourceManager.GetObject("home_btn_1basic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_1basic_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_1basic_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_2dl {
            get {
                object obj = ResourceManager.GetObject("home_btn_2dl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_2dl_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_2dl_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_3picture {
            get {
                object obj = ResourceManager.GetObject("home_btn_3picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_3picture_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_3picture_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_4free {
            get {
                object obj = ResourceManager.GetObject("home_btn_4free", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_4free_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_4free_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_5save {
            get {
                object obj = ResourceManager.GetObject("home_btn_5save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_5save_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_5save_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_7website {
            get {
                object obj = ResourceManager.GetObject("home_btn_7website", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_7website_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_7website_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_8movie {
            get {
                object obj = ResourceManager.GetObject("home_btn_8movie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_8movie_d {
            get {
                object obj = ResourceManager.GetObject("home_btn_8movie_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_bkg1 {
            get {
                object obj = ResourceManager.GetObject("home_btn_bkg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_btn_bkg2 {
            get {
                object obj = ResourceManager.GetObject("home_btn_bkg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_guide_btn_help {
            get {
                object obj = ResourceManager.GetObject("home_guide_btn_help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_guide_btn_help_d {
            get {
                object obj = ResourceManager.GetObject("home_guide_btn_help_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_guide_btn_help_r {
            get {
                object obj = ResourceManager.GetObject("home_guide_btn_help_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_home_bkg {
            get {
                object obj = ResourceManager.GetObject("home_home_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_home_bkg_line {
            get {
                object obj = ResourceManager.GetObject("home_home_bkg_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_stamp {
            get {
                object obj = ResourceManager.GetObject("home_stamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_title {
            get {
                object obj = ResourceManager.GetObject("home_title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_title_d {
            get {
                object obj = ResourceManager.GetObject("home_title_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_title_r {
            get {
                object obj = ResourceManager.GetObject("home_title_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap home_webView_localImage {
            get {
                object obj = ResourceManager.GetObject("home_webView_localImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ichimatsu {
            get {
                object obj = ResourceManager.GetObject("ichimatsu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_1515 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_1515", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_1530 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_1530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_1560 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_1560", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_3015 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_3015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_3030 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_3030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_3060 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_3060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_4545 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_4590 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_4590", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_6015 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_6015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_6030 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_6030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kakunin_sizedisp_9045 {
            get {
                object obj = ResourceManager.GetObject("kakunin_sizedisp_9045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap pictsp {
            get {
                object obj = ResourceManager.GetObject("pictsp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_1 {
            get {
                object obj = ResourceManager.GetObject("pictsp_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_2 {
            get {
                object obj = ResourceManager.GetObject("pictsp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_3 {
            get {
                object obj = ResourceManager.GetObject("pictsp_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_4 {
            get {
                object obj = ResourceManager.GetObject("pictsp_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_5 {
            get {
                object obj = ResourceManager.GetObject("pictsp_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_6 {
            get {
                object obj = ResourceManager.GetObject("pictsp_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_7 {
            get {
                object obj = ResourceManager.GetObject("pictsp_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_8 {
            get {
                object obj = ResourceManager.GetObject("pictsp_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pictsp_9 {
            get {
                object obj = ResourceManager.GetObject("pictsp_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_bkg {
            get {
                object obj = ResourceManager.GetObject("popup_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_btnsp_bkg {
            get {
                object obj = ResourceManager.GetObject("popup_btn_btnsp_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_cancel {
            get {
                object obj = ResourceManager.GetObject("popup_btn_cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_cancel_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_cancel_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_close {
            get {
                object obj = ResourceManager.GetObject("popup_btn_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_close_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_close_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color1 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color1_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color1_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color1_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color1_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color10 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color10_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color10_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color10_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color10_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color2 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color2_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color2_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color2_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color2_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color3 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color3_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color3_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color3_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color3_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color4 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color4_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color4_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color4_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color4_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color5 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color5_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color5_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color5_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color5_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color6 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color6_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color6_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color6_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color6_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color7 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color7_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color7_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color7_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color7_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color8 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color8_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color8_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color8_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color8_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color9 {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color9_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color9_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_color9_f {
            get {
                object obj = ResourceManager.GetObject("popup_btn_color9_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_ok {
            get {
                object obj = ResourceManager.GetObject("popup_btn_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_ok_d {
            get {
                object obj = ResourceManager.GetObject("popup_btn_ok_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_btn_pictsp_bkg {
            get {
                object obj = ResourceManager.GetObject("popup_btn_pictsp_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap popup_colorbtnsp_bkg {
            get {
                object obj = ResourceManager.GetObject("popup_colorbtnsp_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_btn_bkg {
            get {
                object obj = ResourceManager.GetObject("print_btn_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_btn_home {
            get {
                object obj = ResourceManager.GetObject("print_btn_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_btn_home_d {
            get {
                object obj = ResourceManager.GetObject("print_btn_home_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_btn_print {
            get {
                object obj = ResourceManager.GetObject("print_btn_print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_btn_print_d {
            get {
                object obj = ResourceManager.GetObject("print_btn_print_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon program {
            get {
                object obj = ResourceManager.GetObject("program", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_1515 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_1515", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_1530 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_1530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_1560 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_1560", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_3015 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_3015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_3030 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_3030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_3060 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_3060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_4545 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_4590 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_4590", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_6015 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_6015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_6030 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_6030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap prtsizedisp_9045 {
            get {
                object obj = ResourceManager.GetObject("prtsizedisp_9045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_bkg {
            get {
                object obj = ResourceManager.GetObject("sbar_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_bkg_sita {
            get {
                object obj = ResourceManager.GetObject("sbar_bkg_sita", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_bkg_ue {
            get {
                object obj = ResourceManager.GetObject("sbar_bkg_ue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_bkg_ue2 {
            get {
                object obj = ResourceManager.GetObject("sbar_bkg_ue2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_close {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_close_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_close_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_del {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_del_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_del_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_del_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_del_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_fukugen {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_fukugen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_fukugen_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_fukugen_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_fukugen_f {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_fukugen_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_inkimg {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_inkimg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_inkimg_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_inkimg_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_large {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_large_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_large_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_large_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_large_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_next {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_next_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_next_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_next_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_next_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_save {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_save_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_save_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_set {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_set", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_set_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_set_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_set_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_set_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_small {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_small_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_small_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_small_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_small_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_stampedit {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_stampedit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_stampedit_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_stampedit_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_textedit {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_textedit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_textedit_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_textedit_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_ue {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_ue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_ue_d {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_ue_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_btn_ue_x {
            get {
                object obj = ResourceManager.GetObject("sbar_btn_ue_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sira_font {
            get {
                object obj = ResourceManager.GetObject("sbar_sira_font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_chosei {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_chosei", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_chosei_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_chosei_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_chosei_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_chosei_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_decoedge {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_decoedge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_decoedge_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_decoedge_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_decoedge_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_decoedge_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_frame {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_frame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_frame_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_frame_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_frame_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_frame_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_futi {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_futi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_futi_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_futi_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_futi_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_futi_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_hanko {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_hanko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_hanko_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_hanko_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_hanko_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_hanko_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_item {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_item", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_item_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_item_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_item_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_item_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_tegaki {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_tegaki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_tegaki_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_tegaki_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_tegaki_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_tegaki_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_text {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_text_d {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_text_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_sita_btn_text_f {
            get {
                object obj = ResourceManager.GetObject("sbar_sita_btn_text_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_size {
            get {
                object obj = ResourceManager.GetObject("sbar_size", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_smalllarge {
            get {
                object obj = ResourceManager.GetObject("sbar_smalllarge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_an {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_an", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_black {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_black_syou {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_black_syou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_black_ta {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_black_ta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_add {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_add_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_add_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_add_x {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_add_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_black {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_black_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_black_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_black_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_black_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_black {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_black_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_black_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_black_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_black_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_white {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_white_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_white_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_color_white_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_color_white_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_copy {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_copy_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_copy_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_copy_x {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_copy_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_del {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_del_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_del_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_del_x {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_del_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_tate {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_tate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_tate_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_tate_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_tate_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_tate_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_yoko {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_yoko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_yoko_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_yoko_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_direc_yoko_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_direc_yoko_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_eraser {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_eraser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_eraser_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_eraser_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_eraser_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_eraser_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_center {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_center_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_center_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_minus {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_minus_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_minus_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_minus_x {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_minus_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_plus {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_plus_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_plus_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_jikan_plus_x {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_jikan_plus_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_select {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_select_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_select_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_white {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_white_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_white_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_white_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_white_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_1 {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_1_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_1_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_1_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_1_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_2 {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_2_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_2_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_2_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_2_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_3 {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_3_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_3_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_btn_width_3_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_btn_width_3_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_color {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_contrast {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_contrast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_direc {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_direc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_futifutosa {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_futifutosa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_futo {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_futo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_gray {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_gray_syou {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_gray_syou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_gray_ta {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_gray_ta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c_tate {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c_tate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c_tate_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c_tate_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_c_tate_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_c_tate_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_l {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_l", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_l_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_l_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_l_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_l_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_r {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_r_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_r_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_r_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_r_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_sita {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_sita", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_sita_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_sita_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_sita_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_sita_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_ue {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_ue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_ue_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_ue_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_haiti_btn_ue_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_haiti_btn_ue_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_hanten {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_hanten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_henbai {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_henbai", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_hoso {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_hoso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_jaku {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_jaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_jikan {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_jikan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_kasure {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_kasure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_kyou {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_kyou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_line {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_linewidth {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_linewidth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_mei {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_mei", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_50per {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_50per", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_50per_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_50per_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_50per_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_50per_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_black {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_black_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_black_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_black_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_black_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_border {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_border_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_border_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_border_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_border_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_dot {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_dot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_dot_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_dot_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_dot_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_dot_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_star {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_star_d {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_star_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_patt_btn_star_f {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_patt_btn_star_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_syou {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_syou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_ta {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_ta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_width {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_width", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sbar_ue_yugami {
            get {
                object obj = ResourceManager.GetObject("sbar_ue_yugami", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sheetholderset {
            get {
                object obj = ResourceManager.GetObject("sheetholderset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1515 {
            get {
                object obj = ResourceManager.GetObject("size_btn_1515", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1515_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_1515_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1515_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_1515_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1530 {
            get {
                object obj = ResourceManager.GetObject("size_btn_1530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1530_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_1530_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1530_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_1530_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1560 {
            get {
                object obj = ResourceManager.GetObject("size_btn_1560", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1560_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_1560_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_1560_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_1560_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3015 {
            get {
                object obj = ResourceManager.GetObject("size_btn_3015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3015_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_3015_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3015_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_3015_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3030 {
            get {
                object obj = ResourceManager.GetObject("size_btn_3030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3030_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_3030_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3030_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_3030_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3060 {
            get {
                object obj = ResourceManager.GetObject("size_btn_3060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3060_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_3060_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_3060_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_3060_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4545 {
            get {
                object obj = ResourceManager.GetObject("size_btn_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4545_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_4545_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4545_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_4545_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4590 {
            get {
                object obj = ResourceManager.GetObject("size_btn_4590", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4590_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_4590_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_4590_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_4590_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6015 {
            get {
                object obj = ResourceManager.GetObject("size_btn_6015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6015_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_6015_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6015_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_6015_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6030 {
            get {
                object obj = ResourceManager.GetObject("size_btn_6030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6030_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_6030_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_6030_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_6030_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_9045 {
            get {
                object obj = ResourceManager.GetObject("size_btn_9045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_9045_d {
            get {
                object obj = ResourceManager.GetObject("size_btn_9045_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap size_btn_9045_f {
            get {
                object obj = ResourceManager.GetObject("size_btn_9045_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_1515 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_1515", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_1530 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_1530", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_1560 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_1560", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_3015 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_3015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_3030 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_3030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_3060 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_3060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_4545 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_4545", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_4590 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_4590", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_6015 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_6015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_6030 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_6030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sizedisp_9045 {
            get {
                object obj = ResourceManager.GetObject("sizedisp_9045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash {
            get {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_bkg {
            get {
                object obj = ResourceManager.GetObject("step_bkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_bkg_logo {
            get {
                object obj = ResourceManager.GetObject("step_bkg_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_edit {
            get {
                object obj = ResourceManager.GetObject("step_btn_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_edit_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_edit_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_edit_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_edit_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_edit_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_edit_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect1 {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect1_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect1_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect1_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect1_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect1_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect1_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect2 {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect2_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect2_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect2_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect2_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_effect2_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_effect2_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_finish {
            get {
                object obj = ResourceManager.GetObject("step_btn_finish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_finish_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_finish_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_finish_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_finish_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_finish_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_finish_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kakunin {
            get {
                object obj = ResourceManager.GetObject("step_btn_kakunin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kakunin_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_kakunin_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kakunin_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_kakunin_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kakunin_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_kakunin_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri1 {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri1_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri1_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri1_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri1_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri1_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri1_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri2 {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri2_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri2_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri2_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri2_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_kiri2_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_kiri2_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_picture {
            get {
                object obj = ResourceManager.GetObject("step_btn_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_picture_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_picture_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_picture_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_picture_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_picture_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_picture_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_size {
            get {
                object obj = ResourceManager.GetObject("step_btn_size", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_size_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_size_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_size_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_size_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_size_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_size_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stamp {
            get {
                object obj = ResourceManager.GetObject("step_btn_stamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stamp_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_stamp_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stamp_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_stamp_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stamp_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_stamp_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stampmarket {
            get {
                object obj = ResourceManager.GetObject("step_btn_stampmarket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stampmarket_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_stampmarket_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stampmarket_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_stampmarket_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_stampmarket_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_stampmarket_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_text {
            get {
                object obj = ResourceManager.GetObject("step_btn_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_text_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_text_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_text_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_text_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_text_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_text_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_trim {
            get {
                object obj = ResourceManager.GetObject("step_btn_trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_trim_d {
            get {
                object obj = ResourceManager.GetObject("step_btn_trim_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_trim_f {
            get {
                object obj = ResourceManager.GetObject("step_btn_trim_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap step_btn_trim_x {
            get {
                object obj = ResourceManager.GetObject("step_btn_trim_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
