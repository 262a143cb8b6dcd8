/*
 * Shared input state: shoot and jump callbacks plus current movement axes.
 */
namespace CoreFPS.Inputs;

public static class InputManager
{
  public static Action ShootPerformed, JumpPerformed;
  public static (float x, float y) CurrentMovementValue;
}
