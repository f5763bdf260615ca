namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
  using System;
  using System.Linq.Expressions;
  using Fenlalio.CommonLibrary.Common.Exceptions;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.ActionResults;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Data;
  using Fenlalio.CommonLibrary.MvcLib.Elements;
  using Fenlalio.CommonLibrary.MvcLib.Elements.Formatters;
  using Fenlalio.CommonLibrary.MvcLib.Elements.Formatters.Html;
  using Fenlalio.CommonLibrary.MvcLib.Elements.Formatters.JqGrid;
  using Fenlalio.CommonLibrary.MvcLib.Elements.SelectPicker;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Helpers.ModelBinder;
  using Fenlalio.CommonLibrary.MvcLib.Logging;
  using Fenlalio.CommonLibrary.MvcLib.Mapper;
  using Fenlalio.CommonLibrary.MvcLib.Resources;
  using Fenlalio.CommonLibrary.MvcLib.Routing;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.UI.Tree;
  using Fenlalio.CommonLibrary.Services.Contracts.SpecialModels;
  using System.Web;
  using System.Web.Mvc;
  using System.Xml.Serialization;

  using AlneDex.Mvc.Community.SupportData.ViewModels;
  using AlneDex.Mvc.Community.SupportData.ViewModels.Elements;
  using AlneDex.Mvc.Community.SupportData.Models;
  using AlneDex.Mvc.Community.SupportData.ViewModels.Elements.Documents;
  
  
  /// <summary>
  /// Базовый класс контроллера обработки HTML запросов от формы.
  /// </summary>
  public abstract partial class DocumentsTypeClassEditControllerGenerated: CommunityControllerBase<DocumentsTypeClassEditModel>
  {
    /// <summary>
    /// Элементы меню на панели заголовка таблицы.
    /// </summary>
    protected enum TableHeaderToolbarEnum
    {
      /// <summary>
      /// Кнопка возврата к предыдущей форме.
      /// </summary>
      BackButton,
      /// <summary>
      /// Сохранить и закрыть форму.
      /// </summary>
      TopSaveAndBack,
      /// <summary>
      /// Сохранить без закрытия формы.
      /// </summary>
      TopSave,
      /// <summary>
      /// Закрыть попап.
      /// </summary>
      ClosePopUp
    }
    
    /// <summary>
    /// Метод получает выбранный элемент таблицы
    /// </summary>
    /// <returns>Значение перечисления <see cref="TableHeaderToolbarEnum"/> <see cref="Nullable"/></returns>
    private TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItemValue()
    {
      // This only forwards to the base lookup. A null result means no toolbar item is selected,
      // and it is passed on to the caller.
      return GetTableHeaderToolbarSelectedItem();
    }
    /// <summary>
    /// Вычисляет значение обертки значения для атрибута узла "Заголовок".<para>Родительская директория: Шаблоны наборов реквизитов</para>
    /// </summary>
    /// <param name="folderName">Имя папки.<para>Имя папки дерева: имя "стандартного" узла, который соответствует папке. Например, у папки "Основная информация объекта" имя папки дерева "folders" или
    /// "root", так как эта папка соответствует "корневому" узлу.</para></param>
    /// <param name="folderLabel">Изначальное значение для обертки. Введенный пользователем текст папки.</param>
    /// <returns>Значения узла</returns>
    private static IValueWrapper<string> GetLabelValueWrapper(string folderName, string folderLabel)
    {
      // The folder name is ignored and the label the user typed is wrapped as is. Every folder
      // therefore shows its own stored text, with no renaming by folder.
      return new StringValueWrapper(folderLabel);
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Идентификатор типа класса документов" (IDoctypeClassVal).<para>Родительская директория: Шаблоны наборов реквизитов</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetIDoctypeClassValIsEnabled()
    {
      // Enabled in every perspective except View, so the field is locked only for viewing. This
      // method returns a nullable bool but never yields null, and the same rule is repeated in
      // each IsEnabled method below. Changing one copy alone would leave fields of one form
      // unevenly locked.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View);
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Код импорта для документа" (cImportCodeDoc).<para>Родительская директория: Шаблоны наборов реквизитов</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetCImportCodeDocIsEnabled()
    {
      // This applies the same lock rule as the class identifier.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View);
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Каталоги ПП" (PPCatalogsIds).<para>Родительская директория: Шаблоны наборов реквизитов</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetPPCatalogsIdsIsCheckedDrivenByEdit()
    {
      // Ticks the catalogue list only when all three hold: the form is not in view mode,
      // PPCatalogsIds has a value, and it has at least one child node. An empty list (zero child
      // nodes) stays unticked even while editing. The && chain short-circuits, so
      // PPCatalogsIds.Value is read only after HasValue is true. CurrentDocTypeClass.Value,
      // however, is read without a check whenever the perspective is not View.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View) && Model.CurrentDocTypeClass.Value.PPCatalogsIds.HasValue && Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.ChildNodesCount > 0;
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Каталоги ПП" (PPCatalogsIds).<para>Родительская директория: Шаблоны наборов реквизитов</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetPPCatalogsIdsIsEnabled()
    {
      // Uses the same view-mode rule as the other fields, but it is independent of the ticked
      // state above. In edit mode the catalogue list stays enabled even when it is empty and
      // unticked.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View);
    }
    /// <summary>
    /// Вычисляет значение обертки значения для атрибута узла "Заголовок".<para>Родительская директория: Шаблоны наборов реквизитов^Каталоги ПП</para>
    /// </summary>
    /// <param name="folderName">Имя папки.<para>Имя папки дерева: имя "стандартного" узла, который соответствует папке. Например, у папки "Основная информация объекта" имя папки дерева "folders" или
    /// "root", так как эта папка соответствует "корневому" узлу.</para></param>
    /// <param name="folderLabel">Изначальное значение для обертки. Введенный пользователем текст папки.</param>
    /// <returns>Значения узла</returns>
    private static IValueWrapper<string> GetLabelValueWrapperPpls(string folderName, string folderLabel)
    {
      // This does the same as GetLabelValueWrapper, but for folders under the catalogue branch.
      // Both pass the label through unchanged, so a change meant for both branches has to be made
      // in both methods.
      return new StringValueWrapper(folderLabel);
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Идентификатор каталога ПП" (ICatalogID).<para>Родительская директория: Шаблоны наборов реквизитов^Каталоги ПП</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetICatalogIDIsEnabled()
    {
      // The catalogue identifier follows the form-wide view-mode lock.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View);
    }
    /// <summary>
    /// Вычисляет значение атрибута узла "Порядок отображения справочника" (IOrdOrder).<para>Родительская директория: Шаблоны наборов реквизитов^Каталоги ПП</para>
    /// </summary>
    /// <returns>Значения узла</returns>
    private bool? GetIOrdOrderIsEnabled()
    {
      // The display order follows the same view-mode lock as the catalogue identifier.
      return !Model.CurrentPerspective.Equals(DocumentsTypeClassEditPerspectiveEnum.View);
    }
  
  }
}
