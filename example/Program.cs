// The start, doing the engine's part. Arguments: the gauge, the press (OnPress or prssedState) and an optional second to press again.
using UnityEngine;
using UnityEngine.UI;

new GameController { soundController = new SoundController { bikeNitroClip = new AudioClip { name = "bike nitro" } } };
var boost = new Boost_Click { Nitro_Value = new Image { fillAmount = float.Parse(args[0]) }, Nitro_Sound = new AudioClip { name = "nitro" }, ref_anim = new Animation() };
boost.SendMessage(args[1], true);
for (int frame = 1; frame <= 240; frame++)
{
    if (args.Length > 2 && frame == 60 * int.Parse(args[2]))
        boost.SendMessage(args[1], true);
    MonoBehaviour.Frame(1f / 60, boost);
    if (frame % 60 == 30)
        Console.WriteLine($"{boost.Boost_Is_Press} {boost.Nitro_Value.fillAmount:0.00}");
}
