/*
 * Creates the edit panel for an edit panel type by reflection, passing the main form to its
 * constructor and recording the type on the result.
 */
using Dordario.Pomrie.Panels.Edit;
using Dordario.Pomrie.Types;
using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Panels.Edit
{
    public static class EditPanelFactory
    {
        // Return edit panel of each edit model.
        public static EditPanelBase Create(EditPanelType type, MainForm form)
        {
            // The class name is the enum value's name plus "Panel" in this namespace: a value Foo
            // needs a class Dordario.Pomrie.Panels.Edit.FooPanel.
            var className = "Dordario.Pomrie.Panels.Edit." + type.ToString() + "Panel";
            var editPanel = Activator.CreateInstance(Type.GetType(className), System.Reflection.BindingFlags.CreateInstance,
                null, new object[] { form }, null) as EditPanelBase;
            if (editPanel != null)
                editPanel.EditPanelType = type;
            return editPanel;
        }
    }
}
