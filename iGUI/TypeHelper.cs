/*
 * Resolves a type name by searching each loaded assembly in order, trying the bare name and then
 * fixed namespace prefixes. The first match found is returned and kept in a static cache.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace iGUI
{
	public class TypeHelper
	{
		/// <summary>
		/// Holds only successful lookups, so a name that is never found rescans every assembly on
		/// each call.
		/// </summary>
		private static Dictionary<string, Type> cachedTypeMap = new Dictionary<string, Type>();
		
		public static Type findType(string typeName)
		{
			if (cachedTypeMap.ContainsKey(typeName))
			{
				return cachedTypeMap[typeName];
			}
			
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			for (int i = 0; i < assemblies.Length; i++)
			{
				// Any exception from one assembly is swallowed so that the search moves on to the
				// next assembly.
				try
				{
					Type type = assemblies[i].GetType(typeName);
					if (type == null)
					{
						type = assemblies[i].GetType("UnityEngine." + typeName);
					}
					if (type == null)
					{
						type = assemblies[i].GetType("UnityEditor." + typeName);
					}
					if (type == null)
					{
						type = assemblies[i].GetType("iGUI." + typeName);
					}
					if (type == null)
					{
						type = assemblies[i].GetType("iGUIEditor." + typeName);
					}
					if (type == null)
					{
						type = assemblies[i].GetType("iTweeniGUI." + typeName);
					}
					if (type != null)
					{
						cachedTypeMap.Add(typeName, type);
						return type;
					}
				}
				catch
				{
				}
			}
			return null;
		}
	}
}
