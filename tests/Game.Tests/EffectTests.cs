/*
 * Checks small effect scripts by stepping frames and game time. A grenade explodes only on enemy
 * contact, and an emitter stops emitting. A detached shell leaves its parent and is destroyed
 * later. A bullet spins only about the up axis, and thrust pushes a rigidbody.
 */
using UnityEngine;
using Xunit;

public class EffectTests : World
{
	[Theory]
	[InlineData(typeof(EnemyContactExplosion))]
	[InlineData(typeof(ExplodeOnEnemyContact))]
	public void AGrenadeTouchingAnEnemyGoesAndLeavesAnExplosion(System.Type script)
	{
		var explosion = Host.Prefab(new GameObject("Explosion"));
		var grenade = Make("Grenade", typeof(Collider), script);
		grenade.transform.position = new Vector3(1, 2, 3);
		grenade.collider.isTrigger = true;
		script.GetField("explosionPrefab").SetValue(grenade.GetComponent(script), explosion.transform);
		var wall = Make("Wall", typeof(Collider));
		var enemy = Tagged("Enemy", "Enemy", typeof(Collider));
		Host.Frame();

		// A wall is not tagged Enemy, so touching it must leave the grenade in place.
		Host.Touch(grenade.collider, wall.collider);
		Host.Frame();
		Assert.True(grenade);
		Host.Touch(grenade.collider, enemy.collider);
		Host.Frame();
		Assert.False(grenade);
		// The explosion is a clone of the prefab and must appear where the grenade was.
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("Explosion(Clone)").transform.position);
	}

	[Fact]
	public void EmittersStopAfterTheirTime()
	{
		var smoke = Make("Smoke", typeof(ParticleEmitter), typeof(EmitForTime));
		Host.Frame();
		Assert.True(smoke.particleEmitter.emit);
		// Four seconds of game time is enough for the emitter to stop on its own.
		Host.Run(4);
		Assert.False(smoke.particleEmitter.emit);
	}

	[Fact]
	public void DetachedShellsLeaveTheirParentAndGoWhenAsked()
	{
		var gun = Make("Gun");
		gun.transform.position = new Vector3(5, 0, 0);
		var shell = Make("Shell", typeof(DetachFromParent));
		shell.transform.parent = gun.transform;
		shell.GetComponent<DetachFromParent>().destroy = true;
		Host.Frame();
		Assert.Null(shell.transform.parent);
		// The shell must survive 2.9 s and be gone by 3.1 s, so it is destroyed at about 3 s.
		Host.Run(2.9f);
		Assert.True(shell);
		Host.Run(0.2f);
		Assert.False(shell);
	}

	[Fact]
	public void BulletsTurnOnlyAboutTheUpAxis()
	{
		var bullet = Make("Bullet", typeof(RotateBullet));
		Host.Frame();
		var forward = bullet.transform.forward;
		// A forward vector with no vertical part, but no longer (0, 0, 1), shows that the turn was
		// about the up axis alone.
		Assert.True(Mathf.Abs(forward.y) < 1e-4f);
		Assert.NotEqual(Vector3.forward, forward);
	}

	[Fact]
	public void ThrustPushesOnlyBelowMaximumSpeed()
	{
		var ship = Make("Ship", typeof(Rigidbody), typeof(ThrustController));
		Assert.True(ship.rigidbody.freezeRotation);
		Host.Frame();
		Assert.Equal(new Vector3(8, 0, 8), ship.rigidbody.force);
		// A speed of 7 along z still gets the full (8, 0, 8) push, so 7 must be below the maximum.
		ship.rigidbody.velocity = new Vector3(0, 0, 7);
		Host.Frame();
		Assert.Equal(new Vector3(8, 0, 8), ship.rigidbody.force);
	}
}
