/*
 * Plays level 1 and checks the enemies' scripts: chasing stays off when the attack flag is set
 * after an Escape press, and after an E press every enemy chases and the patrolling one stops
 * patrolling.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest {

	[Fact]
	public void EnemiesChaseOnceThePlayerAttacksOutsideThePause()
	{
		Play(1);
		var enemy = host.Find("enemy");
		Assert.False(enemy.GetComponents<NevMesh>()[0].enabled);
		Assert.True(enemy.GetComponents<PatrolBehavior>()[0].enabled);

		// Key runs its own frame and clears the held keys at its end, so the following Frame sees
		// the attack flag with no key held.
		host.Key(KeyCode.Escape);
		FPSInputController.attack = true;
		host.Frame();
		Assert.False(enemy.GetComponents<NevMesh>()[0].enabled);

		host.Key(KeyCode.E);
		host.Frame();
		Assert.True(enemy.GetComponents<NevMesh>()[0].enabled);
		Assert.False(enemy.GetComponents<PatrolBehavior>()[0].enabled);
		Assert.True(host.Find("enemyIdle").GetComponents<NevMesh>()[0].enabled);
		Assert.True(host.Find("enemyInstan").GetComponents<NevMeshInstan>()[0].enabled);
	}
}
