/*
 * Wires a generic tree-configuration manager to part or sheathing view models built for one Revit
 * document. It also offers a variant whose delete and rename menu items are disabled again on
 * every refresh.
 */
using System.Windows;
using ValtaLia.CommonControls.UI.TreeConfiguration;
using ValtaLia.CommonControls.UI.TreeConfiguration.Configuration;
using ValtaLia.Repository.Configuration;
using ValtaLia.Repository.Repositories;
using ValtaLia.Repository.Repositories.Implementations;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    public class PartOrSheathingConfigurationVmConfigManager<T> : GenericConfigManager<T, PartOrSheathingConfigurationTreeWindowVM<T>> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// The factory lambda captures doc, so each view model the base builds from f is bound to
        /// the Revit document passed here. activateConfiguration defaults to an empty string.
        /// </summary>
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc, GenericRepository<T> repository, string activateConfiguration = "") : base(repository, f => new PartOrSheathingConfigurationTreeWindowVM<T>(doc, f), form, doc, activateConfiguration)
        {
        }
    }

    /// <summary>
    /// Same construction as its parent; only the refresh behaviour differs.
    /// </summary>
    public class SinglePartOrSheathingConfigurationVmConfigManager<T> : PartOrSheathingConfigurationVmConfigManager<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public SinglePartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc, GenericRepository<T> repository, string activateConfiguration = "") : base(form, doc, repository, activateConfiguration)
        {
        }

        protected override void RefreshControls()
        {
            base.RefreshControls();

            // These lines run after base.RefreshControls, so they override whatever state the base
            // gave these items. A null form or a missing menu item is skipped instead of throwing.
            if (_form?.TreeConfigDeleteMenuItem != null) _form.TreeConfigDeleteMenuItem.IsEnabled = false;
            if (_form?.TreeConfigRenameMenuItem != null) _form.TreeConfigRenameMenuItem.IsEnabled = false;
        }
    }
}
