/*
 * Moves the CharacterController each frame by the input's 2D movement value, mapped onto the
 * object's right and forward axes, and subscribes to the shared shoot and jump events in Start.
 */
using CoreFPS.Inputs;
using UnityEngine;


public class CharMove : MonoBehaviour
{
  [SerializeField] private float speed = 0.5f;

  private CharacterController _char;
  private UnityEngine.InputSystem.PlayerInput _playerInput;

  private void Start()
  {
    _char = GetComponent<CharacterController>();
    InputManager.ShootPerformed += OnShoot;
    InputManager.JumpPerformed += OnJump;
  }

  private void OnJump()
  {
    // Jumping is an instant one-unit shift along transform.up.
    if (_char.isGrounded) _char.Move(transform.up);
  }

  private void OnShoot()
  {
    Debug.Log("Shoot");
  }

  private void Update()
  {
    var movement = transform.right * InputManager.CurrentMovementValue.x
                   + transform.forward * InputManager.CurrentMovementValue.y;
    _char.Move(movement * speed * Time.deltaTime);
    if (!_char.isGrounded)
    {
      // Gravity is a fixed per-frame displacement rather than an accumulated velocity, so falling
      // speed stays constant.
      _char.Move(Physics.gravity * Time.deltaTime);
    }
  }
}
