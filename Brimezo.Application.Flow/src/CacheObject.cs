/*
 * String-keyed value store: SetValue inserts or overwrites, and GetValue throws
 * KeyNotFoundException for an absent key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimezo.Application.Flow
{
 public class CacheObject: Dictionary<String, Object>
 {
  public void SetValue(String Key, Object Value)
  {
   if (!Keys.Contains(Key))
    this.Add(Key, Value);
   else
    base[Key] = Value;
  }

  public Object GetValue(String Key)
  {
   return base[Key];
  }

  public void Reset()
  {
   this.Clear();
  }
 }
}
