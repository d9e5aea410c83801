using System;
using System.Windows;
using Ac.Mui;
using Ac.AppApi.Controllers.Interfaces;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ValtaLia.Revit.SortMark.Core;

namespace ValtaLia.Revit.SortMark.Commands;

/// <summary>
/// Запуск модуля упорядочения элементов.
/// </summary>
[Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public class cSortElements : IExternalCommand, IExternalCommandAvailability, ISmartRevitAppWithResult
{
	/// <summary>
	/// Действие, вызываемое из приложения Палитра КЖ/КМ.
	/// </summary>
	public Action calledFromCLT;

	/// <summary>
	/// Обязательно установить значение false при запуске команды из модуля ModelValidation.
	/// </summary>
	public bool CheckForLicence { get; set; } = true;

	/// <summary>
	/// Метод Execute вызывается из интерфейса.
	/// Сохраняет объект UIApplication из параметра commandData, над которым выполняется данная команда.
	/// </summary>
	/// <param name="commandData">объект UIApplication</param>
	/// <param name="message">сообщение, отображаемое пользователю в случае ошибки</param>
	/// <param name="elements">выборка элементов</param>
	/// <returns></returns>
	public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
	{
		return Start(commandData.Application);
	}

	/// <summary>
	/// Метод определяет доступность команды в пользовательском интерфейсе ленты Ribbon.
	/// </summary>
	/// <param name="applicationData"></param>
	/// <param name="selectedCategories"></param>
	/// <returns></returns>
	public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
	{
		return true;
	}

	/// <summary>
	/// Запуск команды.
	/// </summary>
	/// <returns></returns>
	public Result Start(UIApplication UiApp)
	{
		var core = new Core.Core();

		Core.Core.UiApp = UiApp;
		core.Action = nameof(cSortElements);
		core.CalledFromCLT = calledFromCLT;
		Core.Core.TransactionGroupName = Localization.GetString("menuItemSortElements");

		if (CheckForLicence) core.Start();
		else core.StartProtected();

		return core.Result;
	}
}
