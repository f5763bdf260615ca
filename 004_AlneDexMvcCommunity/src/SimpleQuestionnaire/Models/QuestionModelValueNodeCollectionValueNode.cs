/*
 * Concrete collection of question value nodes; it adds nothing to the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionModelValueNodeCollectionValueNode : Generated.QuestionModelValueNodeCollectionValueNodeGenerated
    {
 
    }
}
