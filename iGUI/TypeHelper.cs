using System;
using System.Collections.Generic;
using System.Reflection;

namespace iGUI
{
	public class TypeHelper
	{
		private static Dictionary<string, Type> cachedTypeMap = new Dictionary<string, Type>();
		
		public static Type findType(string typeName)
		{
			// Only found types are cached, so a name that resolves nowhere rescans every assembly
			// on each call.
			if (iGUI.TypeHelper.cachedTypeMap.ContainsKey(typeName))
			{
				return iGUI.TypeHelper.cachedTypeMap[typeName];
			}
			
			Assembly[] assemblyArray = AppDomain.CurrentDomain.GetAssemblies();
			for (int items = 0; items < assemblyArray.Length; items++)
			{
				// An exception from one assembly is swallowed and the scan moves on to the next.
				try
				{
					// The bare name is tried before the namespace prefixes, so a fully qualified
					// name needs no prefix.
					Type type = assemblyArray[items].GetType(typeName);
					if (type == null)
					{
						type = assemblyArray[items].GetType("UnityEngine." + typeName);
					}
					if (type == null)
					{
						type = assemblyArray[items].GetType("UnityEditor." + typeName);
					}
					if (type == null)
					{
						type = assemblyArray[items].GetType("iGUI." + typeName);
					}
					if (type == null)
					{
						type = assemblyArray[items].GetType("iGUIEditor." + typeName);
					}
					if (type == null)
					{
						type = assemblyArray[items].GetType("iTweeniGUI." + typeName);
					}
					if (type != null)
					{
						iGUI.TypeHelper.cachedTypeMap.Add(typeName, type);
						return type;
					}
				}
				catch
				{
				}
			}
			// Null when no assembly holds the name under any prefix.
			return null;
		}
	}
}
