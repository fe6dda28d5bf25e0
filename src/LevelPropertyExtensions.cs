/*
 * Attaches named integer properties to level objects without changing their type, held weakly so a
 * level's dictionary goes away once the level is collected.
 */
using Levels;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Bunject.Levels
{
	public static class LevelPropertyExtensions
	{
		private static readonly ConditionalWeakTable<LevelObject, Dictionary<string, int>> properties = new ConditionalWeakTable<LevelObject, Dictionary<string, int>>();

		public static void SetProperty(this LevelObject level, string key, int value)
		{
			properties.GetOrCreateValue(level)[key] = value;
		}

		public static bool TryGetProperty(this LevelObject level, string key, out int value)
		{
			value = 0;
			// Returns false with zero when the level has no entries or lacks the key.
			return properties.TryGetValue(level, out var values) && values.TryGetValue(key, out value);
		}
	}
}
