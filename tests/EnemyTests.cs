/*
 * Checks enemy attacks, damage, blood splatters, path runs and the last-bullet freeze. Each test
 * builds a scene with only the player and one enemy at (0, 0, 20). It then advances time through
 * Engine.Frame or the Play and PlayUntil calls of the SceneTest base.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : SceneTest {

	/// <summary>
	/// Set by StartStage for the test that is running.
	/// </summary>
	static PlayerManager player;

	static TerroistAnimController StartStage (int chapter, int stage, int type) {
		// A null gun is chosen, and this call empties the scene from any earlier test.
		StageScene.Choose(chapter, stage, null);
		player = StageScene.Player().GetComponent<PlayerManager>();
		return StageScene.Enemy(type, 0, 20);
	}

	static bool Shooting (TerroistAnimController enemy) {
		return enemy.GetComponent<Animator>().GetBool("CrouchShoot");
	}

	[Fact]
	public void AnEnemyShootsFlashesAndDamagesThePlayer () {
		TerroistAnimController enemy = StartStage(1, 1, 1);
		GameObject flash = enemy._gunMuzzleFlash;
		Assert.True(PlayUntil(() => player.health < 100, 20));
		// One hit takes damagePerHit, 10, off the starting 100.
		Assert.Equal(90, player.health);
		Assert.True(Shooting(enemy));
		Assert.True(flash.activeSelf);
		Assert.NotNull(GameObject.FindGameObjectWithTag("PlayerBloodSplatter"));
		Assert.True(GameObject.Find("Main Camera").GetComponent<Animator>().GetBool("Shake"));
		// The player stays at the origin, so an enemy at z 20 facing it has a yaw of 180.
		Assert.Equal(180, enemy.transform.rotation.eulerAngles.y, 3);
		// 0.2 s is past the flash's 0.1 s, so the flash hides again.
		Play(0.2f);
		Assert.False(flash.activeSelf);
	}

	[Fact]
	public void OneHitPerBloodSplatter () {
		TerroistAnimController enemy = StartStage(1, 1, 1);
		Engine.Frame(0.02f);
		enemy.gameObject.SendMessage("Generate_DamageToPlayer", SendMessageOptions.DontRequireReceiver);
		enemy.gameObject.SendMessage("Generate_DamageToPlayer", SendMessageOptions.DontRequireReceiver);
		// The second call falls while the first splatter is still in the scene, so only one hit
		// counts.
		Assert.Equal(90, player.health);
		// 1.6 s outlasts the splatter's 1.5 s self-destroy delay, after which a new hit counts
		// again.
		Play(1.6f);
		Assert.Null(GameObject.FindGameObjectWithTag("PlayerBloodSplatter"));
		enemy.gameObject.SendMessage("Generate_DamageToPlayer", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(80, player.health);
	}

	[Theory]
	[InlineData(1, 1, true)]
	[InlineData(2, 5, false)]
	public void AnEnemySnapsBackAfterItsAttackButInChapter2Stage5 (int chapter, int stage, bool snapsBack) {
		TerroistAnimController enemy = StartStage(chapter, stage, 1);
		Assert.True(PlayUntil(() => Shooting(enemy), 20));
		Vector3 moved = new Vector3(3, 0, 18);
		// Moves the enemy mid-attack. Only chapter 2 stage 5 leaves it there once the attack ends.
		enemy.transform.position = moved;
		Assert.True(PlayUntil(() => !Shooting(enemy), 5));
		Assert.Equal(snapsBack ? new Vector3(0, 0, 20) : moved, enemy.transform.position);
	}

	// Chapter 3 stage 15 takes 15 s off every delay: the first attack follows the 2.5 s at once.
	[Fact]
	public void LaterStagesShortenTheDelaysBetweenAttacks () {
		TerroistAnimController enemy = StartStage(3, 15, 1);
		Play(2.6f);
		Assert.True(Shooting(enemy));
	}

	[Fact]
	public void ATypeFourEnemyRunsItsPathOnce () {
		TerroistAnimController enemy = StartStage(3, 15, 4);
		Animator animator = enemy.GetComponent<Animator>();
		Assert.True(PlayUntil(() => animator.GetBool("run"), 10));
		Assert.True(PlayUntil(() => !animator.GetBool("run"), 6));
		// The path's last point: (0 + 4, 0, 20 + 6).
		Assert.Equal(new Vector3(4, 0, 26), enemy.transform.position);
		// No second run within 15 s, while health under 90 shows at least two hits landed.
		Assert.False(PlayUntil(() => animator.GetBool("run"), 15));
		Assert.True(player.health < 90);
	}

	// Between attacks, or during one with its shot and the next attack still to come.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheLastBulletCancelsTheAttackAndFreezesTheEnemy (bool duringAnAttack) {
		TerroistAnimController enemy = StartStage(1, 1, 1);
		if (duringAnAttack)
			PlayUntil(() => Shooting(enemy), 20);
		else
			Play(3);
		enemy.DisableAllAnimtionsOnLastBulletHit();
		Assert.Equal(0, enemy.GetComponent<Animator>().speed);
		// Lets a shot that is already under way finish before checking that no new one starts.
		PlayUntil(() => !Shooting(enemy), 5);
		Assert.False(PlayUntil(() => Shooting(enemy), 15));
		Assert.Equal(100, player.health);
	}

	[Fact]
	public void ASelfDestroyerLeavesAfterItsDelay () {
		GameObject splatter = new GameObject("Splatter");
		splatter.AddComponent<SelfDestroyer>().timeDelay = 1;
		// 0.9 s is short of the 1 s delay. The next 0.2 s passes it.
		Play(0.9f);
		Assert.NotNull(GameObject.Find("Splatter"));
		Play(0.2f);
		Assert.Null(GameObject.Find("Splatter"));
	}
}
