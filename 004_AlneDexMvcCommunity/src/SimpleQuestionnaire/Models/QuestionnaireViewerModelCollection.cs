/*
 * Concrete viewer model collection; it adds nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireViewerModelCollection : Generated.QuestionnaireViewerModelCollectionGenerated
    {
 
    }
}
