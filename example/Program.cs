// The start: one click a line from standard input, a frame after each, and what the screen shows.
using System;

Game game = new Game();
// Null differs from any scene, so the first Show prints the scene name.
string scene = null;
Show();
string click;
while ((click = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + click);
    game.Click(click.Trim());
    Show();
}

void Show()
{
    if (game.scene != scene)
    {
        scene = game.scene;
        Console.WriteLine("scene: " + scene);
    }
    Console.WriteLine(game.Screen());
}
