/*
 * Wraps a single settable dictionary mapping string keys to string lists.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public class DicTempClass1
    {
        public Dictionary<String,List<String>> DicTempProperties { get; set; }
    }

}
