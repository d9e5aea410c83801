using System;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Data.Common;
using Ac.Revit.Framing4D.UI.ViewModels;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    /// <summary>
    /// Представляет настройки, используемые для создания структуры фреймов в модели Revit.
    /// </summary>
    public class FrameConfigurationBase 
    {
        #region Config params
        private string _name;
        /// <summary>
        /// Имя
        /// </summary>
        public string Name
        {
            get => _name;
            set => _name = value;
        }

		/// <summary>
		/// Not serialized, so after loading it is null and the getter falls back to Name.
		/// </summary>
		private string _displayName;
		/// <summary>
		/// Имя для отображения
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string DisplayName
		{
			get
			{
				// Null, empty and whitespace values all fall back to Name, so setting an empty
				// string restores the fallback.
				if(string.IsNullOrWhiteSpace(_displayName))
					return Name;
				return _displayName;
			}
			set => _displayName = value;
		}

		private string _guid;
        public string Guid
        {
            get => _guid;
            set => _guid = value;
        }


        private ConfigurationType _ct;
        /// <summary>
        /// конфигурация (круговое окружение проема и т.п.)
        /// </summary>
        public ConfigurationType Ct
        {
            get => _ct;
            set => _ct = value;
        }
        #endregion

        #region Material params

        /// <summary>
        /// тип материала для конфигурации
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

		#endregion

		/// <summary>
		/// XML serialization needs a public parameterless constructor. Fields keep their defaults
		/// here, with StrMaterialType set to Wood.
		/// </summary>
		public FrameConfigurationBase() { }

        /// <summary>
        /// используется для создания базовой конфигурации 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="guid"></param>
        /// <param name="configurationType"></param>
        /// <param name="structuralMaterialType"></param>
        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // Casting an int to an enum does not check it, so a number outside the defined
                // members is stored as it is.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }
            _displayName = displayName;
        }

		/// <summary>
		/// Вспомогательный класс для создания конфигурации "Нет"
		/// </summary>
		/// <returns>Базовый конфиг</returns>
		public static FrameConfigurationBase GetNone()
        {
            // The "none" entry uses guid "-1", ConfigurationType.NONE and the Undefined material.
            // Its Name is the NONE description, and DisplayName falls back to that Name.
            return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, (int)StructuralMaterialType.Undefined);
        }

        /// <summary>
        /// КОНСТАНТА для случая когда не задано
        /// </summary>
        /// <returns></returns>
        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(ConfigurationType.NONE);
        }
    }
}
