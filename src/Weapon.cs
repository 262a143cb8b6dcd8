/*
 * Fires a bullet on each shoot event while ammo remains and no cooldown is running, aiming it from
 * the origin point through the aim point.
 */
using CoreFPS;
using CoreFPS.Inputs;
using Cysharp.Threading.Tasks;
using UnityEngine;

public class Weapon : MonoBehaviour
{
  [SerializeField] private Bullet _bullet;
  [SerializeField] private Transform _aimPoint;
  [SerializeField] private Transform _originPoint;
  private bool canShoot = true;
  private void Start() {
    InputManager.ShootPerformed += OnShoot;
  }

  private async void OnShoot()
  {
    if (!canShoot || Character.Instance.Bullets <= 0) return;
    var bullet = Instantiate(_bullet);
    bullet.Init(_aimPoint.position,  (_aimPoint.position - _originPoint.position).normalized);
    EventService.Trigger("SHOOT");
    Character.Instance.Bullets--;
    // canShoot blocks further shots until the 250 ms delay completes.
    canShoot = false;
    await UniTask.Delay(250);
    canShoot = true;
  }

  private void Update() {
  }
}
