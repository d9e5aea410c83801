using System.ComponentModel;
using Autodesk.Revit.DB;
using ValtaLia.ElementExtentions.StorageClasses.CNC;
using System.Xml.Serialization;


namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems
{
    /// <summary>
    /// Needs the public parameterless constructor so XmlSerializer can create it when the marking
    /// settings are loaded.
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// Номер проекта Naming Item
    /// </summary>
    public class ProjectNumberNI : INamingItem, INotifyPropertyChanged
    {
        #region IsSelected Public Properties...

        /// <summary>
        /// флаг выделения
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// флаг выделения
        /// </summary>
        private bool _isSelectedInSelected;
        /// <summary>
        /// флаг выделения
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            // Not saved with the settings, so it is false after loading.
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }
        /// <summary>
        /// флаг выделения
        /// </summary>
        [XmlIgnore]
        public bool IsSelectedSelected
        {
            get
            {
                return _isSelectedInSelected;
            }
            set
            {
                _isSelectedInSelected = value;
            }
        }
        #endregion

        /// <summary>
        /// Guid
        /// </summary>
        [XmlAttribute]
        public string GUID 
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        /// <summary>
        /// Display name
        /// </summary>
        [XmlAttribute]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        /// <summary>
        /// Display name (Фактическое значение)
        /// Данное имя отображается в интерфейсе элемента управления
        /// </summary>
        [XmlIgnore]
        public string ActualDisplayName
        {
            // Shares its field with DisplayName. It has no setter and is marked XmlIgnore, so it
            // is never written.
            get
            {
                return _displayName;
            }
        }
        /// <summary>
        /// Префикс
        /// </summary>
        public string Prefix
        {
            get
            {
                return _prefix;
            }
            set
            {
                _prefix = value;
            }
        }
        /// <summary>
        /// Суффикс
        /// </summary>
        public string Suffix
        {
            get
            {
                return _suffix;
            }
            set
            {
                _suffix = value;
            }
        }




        /// <summary>
        /// The default identifier for this item. Loading the settings may overwrite it through the
        /// GUID setter, since it is saved as an attribute.
        /// </summary>
        string _guid = "2E83F5C7-2470-42BF-8C1A-CEF3392FEA33";
        string _displayName = "Project Number";
        string _prefix = "";
        string _suffix = "";

        /// <summary>
        /// New
        /// </summary>
        public ProjectNumberNI() { }



#region Events...
        /// <summary>
        /// Событие, сигнализирующее о том, что значение свойства изменилось.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Вызывает событие PropertyChanged для указанного свойства.
        /// </summary>
        /// <param name="name">Имя обновленного свойства.</param>
        protected void OnPropertyChanged(string name)
        {
            // Copies the handler first so an unsubscribe between the null check and the call
            // cannot leave a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

#endregion



        /// <summary>
        /// Метод возвращает имя по переданному элементу
        /// </summary>
        /// <param name="element">элемент</param>
        /// <returns></returns>
        public string GetValue(Element element)
        {

            // A null Prefix or Suffix formats as an empty string. For example, Prefix "P-", number
            // "105" and Suffix "-A" give "P-105-A".
            return string.Format("{0}{1}{2}", Prefix, CNCElementCollection.GetProjectNumberOrId(element), Suffix);
        }
        /// <summary>
        /// Проверка пустоты свойства
        /// </summary>
        /// <param name="element">тестируемый элемент</param>
        /// <returns>пуст или нет</returns>
        public bool IsValueEmpty(Element element)
        {

            // Checks only the project number, with no fallback to the id, so this can report empty
            // while GetValue still returns a label built from the id.
            return string.IsNullOrWhiteSpace(CNCElementCollection.GetProjectNumber(element));
        }
    }
}
