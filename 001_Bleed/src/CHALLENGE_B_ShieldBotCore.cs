/*
 * Runs a boss core as a state machine that moves between random arena points and launches three
 * attacks, driving a separate shield entity that it creates itself. In Idle, customUpdate makes a
 * random number of stops and then switches to Wheel, Barrage or Fling, never repeating the
 * previous attack. Each attack sets the shield's State, SpinSpeed, Center and Velocity step by
 * step, then returns to Idle. The State setter resets the shared attackTimer and attackPhase so
 * every state starts at step 0. After the switch, each frame aims the sprite at the player, runs
 * the hurt shudder, toggles the animation frame and calls the base update, twice when extraUpdate
 * is set.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;


namespace RenneVel
{
	public class CHALLENGE_B_ShieldBotCore : Boss
	{
		Texture2D texture;
		Texture2D pTexture;
		/// <summary>
		/// Created once in the constructor; the core repositions and reconfigures it every frame,
		/// except in Fling phases 3 to 6 where it is left where it was thrown.
		/// </summary>
		E_ShieldBotShield bShield;
		/// <summary>
		/// Milliseconds since the last frame toggle; it resets after passing 333.
		/// </summary>
		int animTimer;
		/// <summary>
		/// Random arena point that Idle steers toward; it is chosen again after each stop.
		/// </summary>
		Vector2 targetPos;
		/// <summary>
		/// Radians from the core toward the player, used by the draw call, the eye flash particle
		/// and the outro.
		/// </summary>
		float rotation = 0f;
		/// <summary>
		/// Sprite sheet row, 0 or 1, so the source rectangle's Y is 0 or 50.
		/// </summary>
		int frameY = 0;

		public CHALLENGE_B_ShieldBotCore ()
		{
			this.collidesWithEntities = false;
			this.collidesWithTiles = true;

			this.width = 136;
			this.height = 136;

			this.Weight = 0.0f;
			this.Knockback = 25;
			this.Invincible = false;
			this.Unflinching = true;

			this.Velocity.X = 0;
			this.Velocity.Y = 0;

			this.moneyWorth = 125;

			// Runs before the textures are loaded and before bShield exists, so Reset must touch
			// only difficulty values and Center.
			this.Reset ();

			this.texture = game.Content.Load<Texture2D> ("Sprites/Bosses/ShieldBot");
			this.pTexture = game.Content.Load<Texture2D> ("Sprites/Enemies/enemies");

			this.bShield = EntityFactory.getInstance ().makeE_ShieldBotShield (this.Center);
		}

		public override void Reset()
		{
			// Health and MAX_HEALTH come from the same getter, so every reset restores full
			// health.
			this.Health = MIRIZODifficultyEngine.GetInstance ().GetShieldBotHealth();
			MAX_HEALTH = MIRIZODifficultyEngine.GetInstance ().GetShieldBotHealth ();
			this.DAMAGE = MIRIZODifficultyEngine.GetInstance ().GetShieldBotDamage ();
			MOVE_SPEED = MIRIZODifficultyEngine.GetInstance ().GetShieldBotMoveSpeed ();

			this.WHEEL_SECOND_ATTACK = MIRIZODifficultyEngine.GetInstance ().GetShieldBotWheelSecondAttack ();
			this.WHEEL_ROF = MIRIZODifficultyEngine.GetInstance ().GetShieldBotWheelROF ();

			this.IDLE_TIME = MIRIZODifficultyEngine.GetInstance ().GetShieldBotIdleTime ();

			this.FLING_SPEED = MIRIZODifficultyEngine.GetInstance ().GetShieldBotFlingSpeed ();
			this.FLING_WARNING = MIRIZODifficultyEngine.GetInstance ().GetShieldBotFlingWarning ();
			this.FLING_PAUSE = MIRIZODifficultyEngine.GetInstance ().GetShieldBotFlingPause ();

			// The first destination is picked relative to wherever the core stands at reset time.
			this.getNewTargetPos ();

			base.Reset ();
		}

		/// <summary>
		/// The numeric values matter: Idle picks its next attack with Next(1, 4), which yields 1, 2
		/// or 3, so Idle must stay 0 and the three attacks must keep their order.
		/// </summary>
		public enum ShieldBotCoreState
		{
			Idle,
			Wheel,
			Barrage,
			Fling
		}

		ShieldBotCoreState state = ShieldBotCoreState.Idle;
		public ShieldBotCoreState State
		{
			get{ return this.state; }
			set
			{
				// Only attack states are recorded, so the move from Idle into an attack keeps the
				// attack that ran before it for the no-repeat check.
				if (this.state != ShieldBotCoreState.Idle)
				{
					this.lastBossState = (int)this.state;
				}

				// Clearing these makes every state begin at phase 0 with a zero timer; Idle relies
				// on attackPhase being 0 to pick a fresh stop count.
				this.attackTimer = 0;
				this.attackPhase = 0;

				// Cleared so the doubled physics set in Wheel phase 3 can't carry into the next
				// state.
				this.extraUpdate = false;

				this.state = value;
			}
		}

		/// <summary>
		/// Bounds for random idle targets, in pixels, given as whole tiles.
		/// </summary>
		int ARENA_MIN_X = 4 * Game1.TileSize;
		int ARENA_MAX_X = 41 * Game1.TileSize;
		int ARENA_MIN_Y = 2 * Game1.TileSize;
		int ARENA_MAX_Y = 21 * Game1.TileSize;
		protected int ARENA_CENTER_X
		{
			// Halfway point with integer division, so an odd width rounds down before adding the
			// minimum.
			get{ return ((this.ARENA_MAX_X - this.ARENA_MIN_X) / 2) + this.ARENA_MIN_X; }
		}
		protected int ARENA_CENTER_Y
		{
			get{ return ((this.ARENA_MAX_Y - this.ARENA_MIN_Y) / 2) + this.ARENA_MIN_Y; }
		}
		/// <summary>
		/// Keeps drawing random arena points until one lies more than 250 and less than 1000 pixels
		/// from the core's current Center; Next's upper bound is exclusive, so the max edges
		/// themselves are never chosen.
		/// </summary>
		void getNewTargetPos()
		{
			float distance = 0f;
			while (!(distance > 250f && distance < 1000f))
			{
				this.targetPos = new Vector2 (Game1.RandomNumber.Next (this.ARENA_MIN_X, this.ARENA_MAX_X), Game1.RandomNumber.Next (this.ARENA_MIN_Y, this.ARENA_MAX_Y));
				distance = (this.targetPos - this.Center).Length ();
			}
		}

		//Idle
		int MOVE_SPEED = 35;
		/// <summary>
		/// Steering goal for Idle: a unit direction to targetPos scaled by MOVE_SPEED.
		/// </summary>
		Vector2 targetVel = Vector2.Zero;
		//Wheel
		int attackTimer = 0;
		/// <summary>
		/// In Idle this counts the stops left; in Wheel and Fling it is the current step number.
		/// </summary>
		int attackPhase = 0;
		/// <summary>
		/// In Fling phase 1 this is a unit direction, with Vector2.Zero meaning it has not been set
		/// yet; from phase 2 it is an absolute, clamped world position.
		/// </summary>
		Vector2 flingTarget = Vector2.Zero;

		/// <summary>
		/// When true, base.customUpdate runs twice per frame, doubling movement.
		/// </summary>
		bool extraUpdate = false;

		/// <summary>
		/// Defaults only; Reset overwrites all of these from the difficulty engine.
		/// </summary>
		bool WHEEL_SECOND_ATTACK = true;
		int WHEEL_ROF = 200;
		int IDLE_TIME = 1500;

		int FLING_SPEED = 25;
		int FLING_WARNING = 500;
		int FLING_PAUSE = 500;

		/// <summary>
		/// Last attack state as an int, 0 until the first attack ends.
		/// </summary>
		int lastBossState = 0;

		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			switch (this.State)
			{
			case CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Idle:
				{
					// The shield follows the core and stays in its defensive stance throughout
					// Idle.
					this.bShield.Center = this.Center;
					if (this.bShield.State != ShieldBotShieldState.Defend)
					{
						this.bShield.State = ShieldBotShieldState.Defend;
					}

					// Only true on entering Idle: it flashes and picks 3 to 5 stops, since Next's
					// upper bound of 6 is exclusive.
					if (this.attackPhase <= 0)
					{
						ParticleFactory.getInstance ().MakeP_sBotReallyBigFlash (this.Center, this.texture);
						this.attackPhase = Game1.RandomNumber.Next(3, 6);
					}

					this.Weight = 0f;

					{
						// Far away, velocity eases 5% of the way toward targetVel each frame
						// instead of jumping to full speed.
						Vector2 distanceToPoint = this.targetPos - this.Center;
						if (distanceToPoint.Length () > 256f)
						{
							//MOVE TOWARDS POSITION
							this.targetVel = this.targetPos - this.Center;
							this.targetVel.Normalize ();
							this.targetVel *= this.MOVE_SPEED;

							this.Velocity = Vector2.Lerp (this.Velocity, this.targetVel, 0.05f);
						} 
						else
						{
							if (this.attackTimer <= 0)
							{
								// Removes 10% of the speed per frame, scaled by EntityTimeSpeed;
								// for example 35 becomes 31.5 at time speed 1.
								Vector2 velToSlow = ((this.Velocity * 0.9f) - this.Velocity) * this.EntityTimeSpeed;
								this.Velocity += velToSlow;

								// Once nearly stopped, the last stop waits IDLE_TIME milliseconds,
								// while earlier stops wait only 100.
								if (this.Velocity.Length () < 1)
								{
									this.Velocity = Vector2.Zero;

									if (this.attackPhase <= 1)
									{
										this.attackTimer = this.IDLE_TIME;
									}
									else
									{
										this.attackTimer = 100;
									}
								}
							}
							else
							{
								//When attack timer is more than 0, nothing moves
								this.Velocity = Vector2.Zero;

								// The countdown runs only while stopped; when it expires, a new
								// target is picked and one stop is used up.
								this.attackTimer -= elapsedTimeMilliseconds;
								if (this.attackTimer <= 0)
								{
									this.getNewTargetPos ();
									this.attackTimer = 0;
									this.attackPhase--;

									if (this.attackPhase <= 0)
									{
										// Redraws until the attack differs from the last one; with
										// lastBossState 2, only 1 or 3 is accepted, and the first
										// attack after reset (0) is unrestricted.
										int newState = this.lastBossState;

										while (newState == this.lastBossState)
										{
											newState = Game1.RandomNumber.Next (1, 4);
										}

										this.State = (CHALLENGE_B_ShieldBotCore.ShieldBotCoreState)newState;
									}
								}
							}
						}
					}
				}
				break;
			case CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Wheel:
				{
					this.bShield.Center = this.Center;
					if (this.bShield.State != ShieldBotShieldState.Spin)
					{
						this.bShield.State = ShieldBotShieldState.Spin;
					}

					// Phase 0 holds still and revs the shield by 1 per frame up to 25; the zero
					// timer on the first frame restarts spin and plays the sounds, and more than
					// 500 ms advances.
					if (this.attackPhase == 0)
					{
						//LIFT OFF

						this.Weight = 0;

						this.Velocity = Vector2.Zero;

						if (this.attackTimer == 0)
						{
							this.bShield.SpinSpeed = 0;
						}
						this.bShield.SpinSpeed += 1f;
						if (this.bShield.SpinSpeed > 25f)
						{
							this.bShield.SpinSpeed = 25f;
						}

						if (this.attackTimer <= 0)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise1");
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotRev");
						}
						this.attackTimer += elapsedTimeMilliseconds;
						if (this.attackTimer > 500)
						{
							this.attackTimer = 0;
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 1)
					{
						//SPIN UP, LIFT OFF
						this.bShield.SpinSpeed = 25;

						// Phase 1 waits for the core to pass the floor line at Y 1184, then snaps
						// it there and sends it up at 30 with a big shake.
						this.Weight = 5f;

						if (this.Center.Y > 1184f)
						{
							this.Center = new Vector2 (this.Center.X, 1184f);
							this.Velocity.Y = -30;

							this.attackPhase++;

							(Game1.Camera).Shake(Vector2.Zero, 30f);

							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHitGround");
						}
					}
					else if (this.attackPhase == 2)
					{
						//DROP FROM TOP
						this.Weight = 5;

						if (this.Center.Y > 1184f)
						{
							this.Center = new Vector2 (this.Center.X, 1184f);
                     // On the second landing, the core rolls at 20 toward the player, with the
                     // shield's spin direction matching the roll.
                     if (Game1.Player.Center.X < Center.X)
                     {
                        this.Velocity.X = -20;
						      this.bShield.RotateClockwise = false;
                     }
                     else
                     {
                        this.Velocity.X = 20;
						      this.bShield.RotateClockwise = true;
                     }
							this.Velocity.Y = -10;

							this.attackPhase++;

							(Game1.Camera).Shake(Vector2.Zero, 15f);

							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHitGround");
						}

					}
					else if (this.attackPhase == 3)
					{
						this.Weight = 2.5f;
						// Phase 3 doubles the base update, so the roll moves twice as fast,
						// bounces at the floor with -10, and ends when X leaves 416 to 2464,
						// clamped to that wall.
						this.extraUpdate = true;

						if (this.Center.Y > 1184f)
						{
							(Game1.Camera).Shake(Vector2.Zero, 15f);

							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHitGround");

							this.Center = new Vector2 (this.Center.X, 1184f);
							this.Velocity.Y = -10;
						}

						if (this.Center.X > 2464f || this.Center.X < 416f)
						{
							if (this.Center.X > 2464f)
							{
								this.Center = new Vector2 (2464f, this.Center.Y);
							}
							else
							{
								this.Center = new Vector2 (416f, this.Center.Y);
							}
							this.Velocity.X = 0;

							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 4)
					{
						//LIFT OFF and ROLL

						this.Weight = 0;
						// Phase 4 rises at 35 until Y 896, then rolls back toward the middle: left
						// of X 1400 it heads right. The spin flips, and the timer is armed for the
						// first missile.
						this.extraUpdate = false;
						this.Velocity.Y = -35;

						if (this.Center.Y < 896f)
						{
							this.Center = new Vector2 (this.Center.X, 896f);

							if (this.Center.X < 1400f)
							{
								this.Velocity.X = 30f;
							}
							else
							{
								this.Velocity.X = -30f;
							}

							//Reverse direction
							this.bShield.RotateClockwise = !this.bShield.RotateClockwise;

							this.attackTimer = this.WHEEL_ROF;

							if (this.WHEEL_SECOND_ATTACK)
							{
								this.attackPhase++;
							}
							else
							{
								// Without a second attack, the missile roll and the second rise
								// are skipped and the core goes straight to the drop.
								this.attackPhase = 7;
							}
						}
					}
					else if (this.attackPhase == 5)
					{
						//ROLL
						this.Weight = 5;

						// The shield fires every WHEEL_ROF ± 50 ms; with 200 that is 150 to 249,
						// since the upper bound is exclusive.
						this.attackTimer -= elapsedTimeMilliseconds;
						if (this.attackTimer <= 0)
						{
							this.bShield.FireMissile (0);
							this.attackTimer = Game1.RandomNumber.Next (this.WHEEL_ROF - 50, this.WHEEL_ROF + 50);
						}

						if (this.Center.Y > 1184f)
						{
							(Game1.Camera).Shake (Vector2.Zero, 15f);
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHitGround");

							this.Center = new Vector2 (this.Center.X, 1184f);
							this.Velocity.Y = -10;
						}
						// Reaching a wall ends the missile roll, with the same clamp as phase 3
						// but at normal speed, since extraUpdate was cleared in phase 4.
						if (this.Center.X > 2464f || this.Center.X < 416f)
						{
							if (this.Center.X > 2464f)
							{
								this.Center = new Vector2 (2464f, this.Center.Y);
							}
							else
							{
								this.Center = new Vector2 (416f, this.Center.Y);
							}
							this.Velocity.X = 0;

							this.attackTimer = 0;
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 6)
					{
						//LIFT OFF and ROLL BACK

						this.Weight = 0;
						// Same rise and turn as phase 4, but no missile timer is armed.
						this.extraUpdate = false;
						this.Velocity.Y = -35;

						if (this.Center.Y < 896f)
						{
							this.Center = new Vector2 (this.Center.X, 896f);

							if (this.Center.X < 1400f)
							{
								this.Velocity.X = 30f;
							}
							else
							{
								this.Velocity.X = -30f;
							}

							//Reverse direction
							this.bShield.RotateClockwise = !this.bShield.RotateClockwise;

							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 7)
					{
						//DROP VERTICALLY
						this.Weight = 5f;
						// Advances once the upward speed has fallen below 4 or the core is moving
						// down.
						if (this.Velocity.Y > -4)
						{
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 8)
					{
						//SLOW DOWN AND BE DONE

						this.Weight = 0;
						// Velocity and spin decay each frame; below speed 3 the core returns to
						// Idle, and velocity is zeroed after the setter runs.
						this.Velocity = this.Velocity * 0.95f;

						this.bShield.SpinSpeed -= 1f;
						if (this.bShield.SpinSpeed < 0)
						{
							this.bShield.SpinSpeed = 0;
						}

						if (this.Velocity.Length () < 3)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise4");
							this.State = CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Idle;
							this.Velocity = Vector2.Zero;
						}

					}
				}
				break;

			case CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Barrage:
				{
					this.bShield.Center = this.Center;

					// For the first 150 ms, the shield is put into Barrage once; afterwards the
					// core leaves only when the shield reads Defend again, which nothing here
					// sets.
					this.attackTimer += elapsedTimeMilliseconds;
					if (this.attackTimer < 150)
					{
						if (this.bShield.State != ShieldBotShieldState.Barrage)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise2");
							this.bShield.State = ShieldBotShieldState.Barrage;
						}
					}
					else
					{
						if (this.bShield.State == ShieldBotShieldState.Defend)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise4");
							this.State = CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Idle;
						}
					}
				}
				break;

			case CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Fling:
				{
					// Phase 0 revs the shield up to 30 over more than 1000 ms and clears
					// flingTarget so phase 1 takes a fresh aim.
					if (this.attackPhase == 0)
					{
						//rev up

						this.bShield.Center = this.Center;
						this.flingTarget = Vector2.Zero;

						if (this.bShield.State != ShieldBotShieldState.Spin)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise3");
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotRev");
							this.bShield.State = ShieldBotShieldState.Spin;
						}

						if (this.attackTimer <= 0)
						{
							this.bShield.SpinSpeed = 0;
						}
						this.bShield.SpinSpeed += 1f;
						if (this.bShield.SpinSpeed >= 30)
						{
							this.bShield.SpinSpeed = 30;
						}

						this.attackTimer += elapsedTimeMilliseconds;
						if (this.attackTimer > 1000)
						{
							this.attackTimer = 0;
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 1)
					{
						//charge up
						this.bShield.Center = this.Center;

						// The direction to the player is sampled once, on the first frame of phase
						// 1, and then held.
						if (this.flingTarget == Vector2.Zero)
						{
							this.flingTarget = Game1.Player.Center - this.Center;
							this.flingTarget.Normalize ();
						}

						// The shield's facing is (0,-1) rotated by its Rotation in degrees. A dot
						// product of at least 0.85 means it is within about 32° of the aim, so it
						// snaps to the exact angle and stops spinning.
						Vector2 shieldDirection = Vector2.Transform (new Vector2 (0, -1), Matrix.CreateRotationZ (MathHelper.ToRadians (this.bShield.Rotation)));
						shieldDirection.Normalize ();
						if (Vector2.Dot (this.flingTarget, shieldDirection) >= 0.85f)
						{
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotStop");
							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotStop");
							this.bShield.Rotation = Entity.Vector2ToDegrees_Special (flingTarget);
							this.bShield.SpinSpeed = 0;

							this.attackTimer = 0;
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 2)
					{
						//warning
						this.bShield.Center = this.Center;

						this.attackTimer += elapsedTimeMilliseconds;
						if (this.attackTimer >= this.FLING_WARNING)
						{
							// The player is sampled again after the warning and clamped to X 400
							// to 2500 and Y 350 to 1150, so the throw always ends inside the
							// arena.
							this.flingTarget = Game1.Player.Center;
							if (this.flingTarget.X < 400f)
							{
								this.flingTarget.X = 400f;
							}
							if (this.flingTarget.X > 2500f)
							{
								this.flingTarget.X = 2500f;
							}
							if (this.flingTarget.Y < 350f)
							{
								this.flingTarget.Y = 350f;
							}
							if (this.flingTarget.Y > 1150f)
							{
								this.flingTarget.Y = 1150f;
							}

							this.attackTimer = 0;
							this.attackPhase++;

							this.bShield.Velocity = this.flingTarget - this.Center;
							this.bShield.Velocity.Normalize ();
							this.bShield.Velocity *= this.FLING_SPEED;
							this.bShield.SpinSpeed = 15f;

							MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotFling");
						}
					}
					else if (this.attackPhase == 3)
					{
						//Flying Through the air

						this.bShield.customUpdate (elapsedTimeMilliseconds);

						this.attackTimer += elapsedTimeMilliseconds;
						if (this.attackTimer > 350 && this.bShield.State != ShieldBotShieldState.Fling)
						{
							this.bShield.State = ShieldBotShieldState.Fling;
						}

						Vector2 distanceFromTarget = this.bShield.Center - this.flingTarget;
						// Within 192 pixels of the target, 25% of the shield's speed is removed
						// per frame until it is under 0.25, then it stops and spins at double
						// speed.
						if (distanceFromTarget.Length () <= 192f)
						{
							Vector2 velToSlow = ((this.bShield.Velocity * 0.75f) - this.bShield.Velocity) * this.EntityTimeSpeed;
							this.bShield.Velocity += velToSlow;

							if (this.bShield.Velocity.Length () < .25f)
							{
								this.bShield.SpinSpeed *= 2;
								this.bShield.Velocity = Vector2.Zero;
								this.attackTimer = 0;
								this.attackPhase++;
							}
						}
					}
					else if (this.attackPhase == 4)
					{
						// Phase 4 holds for 750 ms, then loads FLING_PAUSE into the timer.
						this.attackTimer += elapsedTimeMilliseconds;
						if (this.attackTimer > 750)
						{
							this.attackTimer = this.FLING_PAUSE;
							this.attackPhase++;
						}
					}
					else if (this.attackPhase == 5)
					{
						if (this.bShield.State != ShieldBotShieldState.Spin)
						{
							this.bShield.State = ShieldBotShieldState.Spin;
						}

						// The pause counts down only once the spin has dropped to zero; then the
						// core is launched toward the shield at speed 25.
						this.bShield.SpinSpeed -= 1f;
						if (this.bShield.SpinSpeed <= 0)
						{
							this.bShield.SpinSpeed = 0;

							this.attackTimer -= elapsedTimeMilliseconds;
							if (this.attackTimer <= 0)
							{
								this.Velocity = this.bShield.Center - this.Center;
								this.Velocity.Normalize ();
								this.Velocity *= 25;
								this.attackTimer = 0;
								this.attackPhase++;
							}
						}
					}
					else if (this.attackPhase == 6)
					{
						//pull back in and set down
						if ((this.Center - this.bShield.Center).Length () <= 224f)
						{
							Vector2 velToSlow = ((this.Velocity * 0.9f) - this.Velocity) * this.EntityTimeSpeed;
							this.Velocity += velToSlow;

							if (this.Velocity.Length () < 5)
							{
								this.Center = this.bShield.Center;
								this.Velocity = Vector2.Zero;
								MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotNoise4");
								this.State = CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Idle;
							}
						}
					}
				}
				break;

			default:
				{
					// Any value outside the four states falls back to Idle with a fresh timer and
					// phase.
					this.State = CHALLENGE_B_ShieldBotCore.ShieldBotCoreState.Idle;
				}
				break;
			}



			this.rotation = Entity.Vector2ToRadians (Game1.Player.Center - this.Center);

			// While the timer runs, the draw offset starts at 8 and then flips sign every frame,
			// making the sprite jitter diagonally.
			if (this.shudderTimer > 0)
			{
				this.shudderTimer -= elapsedTimeMilliseconds;

				if (this.shudderAmount == 0)
				{
					this.shudderAmount = 8;
				}
				else
				{
					this.shudderAmount *= -1;
				}
			}
			else if (this.shudderTimer <= 0)
			{
				this.shudderTimer = 0;
				this.shudderAmount = 0;
			}


			//Animating
			this.animTimer += elapsedTimeMilliseconds;

			// The frame toggles every 333 ms or so; each switch to row 1 emits a flash 32 pixels
			// out along the facing.
			if (this.animTimer > 333)
			{
				this.animTimer = 0;

				if (this.frameY == 0)
				{
					this.frameY = 1;

					Vector2 particleEmit = Vector2.Transform (new Vector2 (0, -32), Matrix.CreateRotationZ (this.rotation));
					ParticleFactory.getInstance ().MakeP_sBotBigFlash (this.Center + particleEmit, this.texture);
				}
				else
				{
					this.frameY = 0;
				}
			}

			base.customUpdate (elapsedTimeMilliseconds);
			// A second base update doubles movement for this frame.
			if (this.extraUpdate == true)
			{
				base.customUpdate (elapsedTimeMilliseconds);
			}
		}


		protected override void Die()
		{
			// The guard stops a second outro, sound and shield notice if Die runs again.
			if (this.Alive == false)
			{
				return;
			}

			MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotDie");
			// The outro receives both the core's and the shield's rotation.
			EntityFactory.getInstance ().makeWE_ShieldBot_Outro (this.Center, this.rotation, this.bShield.Rotation);

			this.bShield.CoreDied ();

			base.Die ();
		}

		int shudderTimer = 0;
		int shudderAmount = 0;
		public override void TakeDamage(int damageAmount, bool causesFlinching)
		{
			// Three particles spawn 32 pixels out in random directions with speeds 5 to 9.
			for (int i = 0; i < 3; i++)
			{
				Vector2 particleVel = Entity.GetRandom360Vector2 ();
				ParticleFactory.getInstance ().MakeGenericParticle (this.Center + particleVel * 32, particleVel * Game1.RandomNumber.Next (5, 10), this.pTexture, new Rectangle (34, 347, 20, 20), 2, 1f, 192, 1, Entity.Vector2ToRadians (particleVel), 0, new Vector2 (10, 10), 8, 2, true, 0, Color.White);
			}

			// Hurt sounds and a 250 ms shudder restart only when less than 75 ms of shudder
			// remain, so rapid hits don't restart them every frame.
			if (shudderTimer <= 75)
			{
				MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHurtA");
				MIRIZOAudioEngine.GetInstance ().PlaySound ("sBotHurtB");
				shudderTimer = 250;
			}

			base.TakeDamage (damageAmount, causesFlinching);
		}

		public override void customDraw(SpriteBatch spriteBatch)
		{
			// Draws a 50×50 frame from column 90, centred at (25, 25) and scaled by 4 to 200
			// pixels, shifted by the shudder offset on both axes.
			spriteBatch.Draw (this.texture, this.Center + (Vector2.One * this.shudderAmount), new Rectangle (90, 50 * this.frameY, 50, 50), Color.White, this.rotation, new Vector2 (25, 25), 4, SpriteEffects.None, 0);
		}
	}
}
