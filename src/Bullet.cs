/*
 * Flies a placed bullet straight along its forward direction at a fixed speed, scaled by frame
 * time.
 */
using UnityEngine;

namespace CoreFPS;

public class Bullet : MonoBehaviour
{
  [SerializeField] private float speed = 20;

  public void Init(Vector3 position, Vector3 direction)
  {
    transform.position = position;
    transform.forward = direction;
  }

  private void Update() => transform.position += transform.forward * speed * Time.deltaTime;
}
