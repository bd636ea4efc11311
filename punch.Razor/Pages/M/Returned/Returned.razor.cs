/*
 * Declares an empty partial Returned component and, in the System namespace, string helpers that
 * return empty text or zero instead of throwing on null or unparsable input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using punch.ClassLib;
namespace punch.Razor.Pages.M
{
    public partial class Returned : ComponentBase
    {



    }

   
}
namespace System
{
    public static class Ext
    {
        /// <summary>
        /// Null becomes empty and length 0 means no cut, so "abcdef".Cut(3) gives "abc" while
        /// shorter strings come back whole.
        /// </summary>
        public static string Cut(this string d, int length = 0)
        {
            string s = d == null ? "" : d;
            if(length != 0 && s.Length>=length) { return s.Substring(0,length); }
            return s;

        }

        public static int ToInt(this string s)
        {
            int i = 0;
            if (s == null) { s=""; }
            // Commas are removed first, so "1,234" yields 1234.
            s=s.Replace(",", "");
            if (int.TryParse(s, out int ii)) { i = ii; }
            return i;
        }
        public static double ToDouble(this string s)
        {
            double i = 0;
            // Commas are not stripped here, and null fails to parse, giving 0.
            if (double.TryParse(s, out double ii)) { i = ii; }
            return i;
        }

        /// <summary>
        /// The one item as a sequence.
        /// </summary>
        public static IEnumerable<T> Yield<T>(this T item) => [item];

    }
}
