/*
 * Turns XML into an ExpressionChoice tree with XmlSerializer and reduces jagged numeric lists
 * column by column. The string overload of Deserialize only wraps its text in a StringReader for
 * the reader overload. Max, Min and Avg follow one pattern: for each index of the first inner list
 * they gather that index from every inner list and pass the column to func. They then keep the
 * largest, the smallest or the mean of those results.
 */
using AlneDex.CommonBusiness.FormulasLibrary.Expressions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public static class FormulasHelper
    {
        public static ExpressionChoice Deserialize(StringReader xmlSource)
        {
            ExpressionChoice expression = null;

            XmlSerializer docSerializer = new XmlSerializer(typeof(ExpressionChoice));
            using (XmlReader reader = XmlReader.Create(xmlSource))
            {
                expression = (ExpressionChoice)docSerializer.Deserialize(reader);
            }

            return expression;
        }

        public static ExpressionChoice Deserialize(string xml)
        {
            ExpressionChoice expression = null;
            using (StringReader reader = new StringReader(xml))
            {
                expression = FormulasHelper.Deserialize(reader);
            }

            return expression;
        }

        public static T Max<T>(IList<IList<T>> collection, Func<IList<T>, T> func) where T : struct, IComparable<T>
        {
            T? result = null;

            // The column count comes from the first inner list, so an empty outer list throws here
            // and any shorter inner list throws on o[i].
            int nbRows = collection.First().Count;

            // For {{1,2},{3,4}} with a summing func, columns {1,3} and {2,4} give 4 and 6, so Max
            // returns 6, Min returns 4 and Avg returns 5.
            for (int i = 0; i < nbRows; i++)
            {
                // select column
                IList<T> col = collection.Select(o => o[i]).ToList();
                // apply function
                T colResult = func(col);

                if (result == null || colResult.CompareTo(result.Value) > 0)
                {
                    result = colResult;
                }
            }

            // When there are no columns, result stays null and reading Value throws.
            return result.Value;
        }

        public static T Min<T>(IList<IList<T>> collection, Func<IList<T>, T> func) where T : struct, IComparable<T>
        {
            T? result = null;

            int nbRows = collection.First().Count;

            for (int i = 0; i < nbRows; i++)
            {
                // select column
                IList<T> col = collection.Select(o => o[i]).ToList();
                // apply function
                T colResult = func(col);

                if (result == null || colResult.CompareTo(result.Value) < 0)
                {
                    result = colResult;
                }
            }

            return result.Value;
        }

        public static T Avg<T>(IList<IList<T>> collection, Func<IList<T>, T> func) where T : struct, IComparable<T>
        {
            double result = 0;


            int nbRows = collection.First().Count;

            for (int i = 0; i < nbRows; i++)
            {
                // select column
                IList<T> col = collection.Select(o => o[i]).ToList();
                // apply function
                T colResult = func(col);


                result += Convert.ToDouble(colResult);
            }

            // The mean is computed in double and converted back to T. For int, a mean of 4.5
            // becomes 4 because Convert rounds to even.
            return (T)Convert.ChangeType(nbRows > 0 ? result / nbRows : 0, typeof(T));
        }

    }
}
