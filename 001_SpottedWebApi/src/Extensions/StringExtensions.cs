/*
 * Strips a trailing Controller, ignoring case, so UserController gives User and names without the
 * suffix give null.
 */
using System;

namespace Spotted.WebApi.Extensions
{
  public static class StringExtensions
  {
    public static string AsControllerName(this string typeName)
    {
      const string suffix = "Controller";
      return typeName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase) ? typeName.Substring(0, typeName.Length - suffix.Length) : null;
    }
  }
}
