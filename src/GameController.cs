/// <summary>
/// Holds the shared SoundController, reached through the static Instance set when the object
/// awakes.
/// </summary>
public class GameController : Singleton<GameController>
{
    public SoundController soundController;
}
