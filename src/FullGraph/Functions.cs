using System;
using System.Text.RegularExpressions;

namespace FullGraph
{
    public class Functions
    {
        /// <summary>
        /// Rewrites user notation into the parser's names. For example, arctan becomes atan, pi
        /// becomes PI, and log becomes 10log.
        /// </summary>
        public static string fixEquation(string eq)
        {
            // Only a lone e is Euler's number; the e in names such as exp and ceil stays.
            eq = Regex.Replace(eq, @"\be\b", "Euler");
            eq = eq.Replace("e^", "Euler^");
            eq = eq.Replace("arcsin", "asin");
            eq = eq.Replace("arccos", "acos");
            eq = eq.Replace("arctan", "atan");
            eq = eq.Replace("pi", "PI");
            eq = eq.Replace("Pi", "PI");
            eq = eq.Replace("arctan", "atan");
            eq = eq.Replace("log", "10log");
            // Variables are lowercased so they match the parser keys x and y.
            eq = eq.Replace("X", "x");
            eq = eq.Replace("Y", "y");
            return eq;
        }


    }
}
