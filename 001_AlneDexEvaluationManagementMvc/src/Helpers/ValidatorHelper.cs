/*
 * Holds SEPARATOR, the pipe character, as a constant; the abstract class has nothing else.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Request;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Mvc.Helpers
{
    public abstract class ValidatorHelper
    {

        public const char SEPARATOR = '|';
        
    }
}
