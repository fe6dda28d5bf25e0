// Stand-in for the game's level type; the game is the host and is not rebuilt here.
namespace Levels
{
	public class LevelObject
	{
	}
}
