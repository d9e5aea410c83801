/*
 * Plain data holder for one mark entry (tag, group, display name, rule parameters, visibility,
 * stud type), exposed through IRuleParameterExtendedProvider and INotifyPropertyChanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ValtaLia.Revit.Extentions.Common.Serializations.RuleParameters;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class MarksVm : IRuleParameterExtendedProvider, INotifyPropertyChanged
{
	public event PropertyChangedEventHandler? PropertyChanged;

	public string? TAG
	{
		get;
		set;
	}

	public string? GroupName
	{
		get;
		set;
	}

	public string DisplayName
	{
		get;
		set;
	}

	/// <summary>
	/// Starts as an empty collection, so it is non-null until a setter replaces it.
	/// </summary>
	public ObservableCollection<RuleParameter> RuleParameters
	{
		get;
		set;
	} = [];

	public bool IsVisible
	{
		get;
		set;
	}

	/// <summary>
	/// Defaults to StudType.INVALID until a caller assigns a real type.
	/// </summary>
	public StudType StudsType
	{
		get;
		set;
	} = StudType.INVALID;
}
