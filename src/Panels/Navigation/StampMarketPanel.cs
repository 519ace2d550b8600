/*
 * Registers the designer-built stamp-market button in the inherited button list and lets a caller
 * attach a MainForm; clicking the button only calls DebugUtility.Output.
 */
using Dordario.Pomrie.Utilities;


namespace Dordario.Pomrie.Panels.Navigation {

    public partial class StampMarketPanel : NavigationPanelBase {

        public StampMarketPanel() {
            InitializeComponent();

            // Must run after InitializeComponent, because _button1 stays null until that method
            // creates it.
            _buttons.Add(_button1);
        }

        public StampMarketPanel(MainForm form):this() {
            MainForm = form;
        }



        void StampMarketPanel_Load(object sender, System.EventArgs e) {

        }


        void Button1_Click(object sender, System.EventArgs e) {
            DebugUtility.Output();
        }
    }
}
