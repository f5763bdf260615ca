/*
 * Instantiable form of IDCardModelCollectionGenerated, whose sole constructor just calls the base
 * constructor.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IDCardModelCollection :IDCardModelCollectionGenerated
    {
        public IDCardModelCollection():base()
        {

        }
    }
}
