// Stand-in for the old info.lundin.Math parser API that the program calls, which is not served:
// each call is handed on to the served info.lundin.math 1.2.6 parser, which does the work.
using System.Collections;

namespace info.lundin.Math
{
    public class ExpressionParser
    {
        /// <summary>
        /// Evaluates the expression with every entry of values (variable name to its value as
        /// text). The old name 10log, the base-10 logarithm, is log in 1.2.6.
        /// </summary>
        public double Parse(string expression, Hashtable values)
        {
            // 1.2.6 keeps what it parsed with the values it had, so each call gets its own parser.
            info.lundin.math.ExpressionParser parser = new info.lundin.math.ExpressionParser();
            foreach (DictionaryEntry entry in values)
            {
                parser.Values.Add((string)entry.Key, (string)entry.Value);
            }
            return parser.Parse(expression.Replace("10log(", "log("));
        }
    }
}
