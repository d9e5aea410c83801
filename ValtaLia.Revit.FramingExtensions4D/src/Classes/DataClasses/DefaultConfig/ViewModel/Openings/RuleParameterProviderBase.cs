/*
 * Holds the display state of a rule parameter provider in the "Openings" group and decides whether
 * an element, given by a GUID string, belongs to it through a replaceable WeakFunc predicate.
 * DisplayName and IsVisible raise PropertyChanged on every set, even when the value does not
 * change.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValtaLia.Wpf.Extensions.ViewModels;
using IElementBelongsToObject = ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IElementBelongsToObject;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
	public class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged, IElementBelongsToObject
	{
		public string GroupName { get; set; } = "Openings";
		private string _displayName = null;
		private WeakFunc<string, bool> _elementBelongsPredicate;


		public RuleParameterProviderBase(WeakFunc<string, bool> elementBelongsPredicate)
		{
			this.SetElementBelongsPredicate(elementBelongsPredicate);
		}


		/// <summary>
		/// Stays INVALID until a caller assigns a stud type.
		/// </summary>
		public StudType StudsType { get; set; } = StudType.INVALID;


		public string TAG { get; set; }


		public virtual string DisplayName
		{
			get => _displayName;
			set
			{
				this._displayName = value;
				this.OnPropertyChanged();
			}
		}


		private bool _isVisible = true;


		public bool IsVisible
		{
			get => this._isVisible;
			set
			{
				this._isVisible = value;
				this.OnPropertyChanged();
			}
		}


		/// <inheritdoc />
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters call this with no
		/// argument.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual bool ElementBelongs(string elementGuid)
		{
			// Returns false when no predicate is set; otherwise it returns what Execute gives for
			// the GUID.
			return _elementBelongsPredicate != null &&  _elementBelongsPredicate.Execute(elementGuid);
		}

		/// <summary>
		/// Passing null makes ElementBelongs return false for every GUID.
		/// </summary>
		public void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate)
		{
			_elementBelongsPredicate = elementBelongsPredicate;
		}
	}
}
