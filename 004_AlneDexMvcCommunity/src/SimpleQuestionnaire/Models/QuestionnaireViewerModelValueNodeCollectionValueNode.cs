/*
 * Concrete collection of viewer-model value nodes; it adds nothing to its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireViewerModelValueNodeCollectionValueNode : Generated.QuestionnaireViewerModelValueNodeCollectionValueNodeGenerated
    {
 
    }
}
