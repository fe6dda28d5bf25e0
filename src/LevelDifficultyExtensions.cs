using Bunject.Levels;
using Levels;
using System;

namespace Bunject.Difficulty
{
	public static class LevelDifficultyExtensions
	{
		public const int MaxDifficulty = 10;

		/// <summary>
		/// Renaming this key hides scores already stored under the old one.
		/// </summary>
		private const string PropertyKey = "milefen.bunject.difficulty";

		/// <summary>
		///   Sets the difficulty score of a level.
		/// </summary>
		/// <param name="level">Takes "this" as a parameter. The level for which to set the difficulty score.</param>
		/// <param name="difficulty">The difficulty score will be clamped to valid values (0-<see cref="MaxDifficulty"/>).</param>
		public static void SetDifficulty(this LevelObject level, int? difficulty)
		{
			// Null stores 0; 15 clamps to 10, and -3 clamps to 0.
			level.SetProperty(PropertyKey, Math.Max(0, Math.Min(MaxDifficulty, difficulty ?? 0)));
		}

		/// <summary>
		///   Retrieves the difficulty score of a level.
		/// </summary>
		/// <returns>The property value, or 0 if none was set.</returns>
		public static int GetDifficulty(this LevelObject level)
		{
			// A level with no stored score reads as 0, the same as an explicit 0.
			if (!level.TryGetProperty(PropertyKey, out int value))
				return 0;

			return value;
		}
	}
}
