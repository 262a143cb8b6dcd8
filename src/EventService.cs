/*
 * Global string event; its empty default delegate makes unsubscribed calls harmless.
 */
namespace CoreFPS;

public static class EventService
{
  public static Action<string> Trigger = delegate { };
}
