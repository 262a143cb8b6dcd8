/*
 * Holds one shared character whose bullet count starts at 30.
 */
namespace CoreFPS;

public class Character
{
  public static readonly Character Instance = new();
  public int Bullets = 30;
}
