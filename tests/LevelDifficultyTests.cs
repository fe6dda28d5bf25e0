/*
 * Checks that difficulty reads back clamped between zero and ten, with null giving zero, and is
 * kept per level.
 */
using Bunject.Difficulty;
using Levels;
using Xunit;

public class LevelDifficultyTests
{
	[Theory]
	[InlineData(3, 3)]
	[InlineData(42, 10)]
	[InlineData(-1, 0)]
	[InlineData(null, 0)]
	public void SetDifficultyStoresClampedScore(int? difficulty, int expected)
	{
		var level = new LevelObject();
		// Setting five first proves the later value, even null, replaces it.
		level.SetDifficulty(5);
		level.SetDifficulty(difficulty);
		Assert.Equal(expected, level.GetDifficulty());
	}

	[Fact]
	public void GetDifficultyReadsZeroWhenNoneSet()
	{
		new LevelObject().SetDifficulty(7);
		Assert.Equal(0, new LevelObject().GetDifficulty());
	}
}
