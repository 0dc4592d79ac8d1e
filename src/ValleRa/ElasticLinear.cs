namespace ValleRa
{
	/// <summary>A value that moves to its target at a steady speed and springs back when it passes it: each pass keeps the
	/// elastic factor of the overshoot and of the speed, until the speed is spent.</summary>
	public class ElasticLinear
	{
		private const float MinSpeed = 1f;

		private float pos;
		private float target;
		private readonly float speed;
		private readonly float elasticFactor;
		private float velocity;

		public ElasticLinear(float StartPos, float Speed, float Target, float ElasticFactor)
		{
			pos = StartPos;
			speed = Speed;
			elasticFactor = ElasticFactor;
			SetTarget(Target);
		}

		public bool IsAtEnd()
		{
			return velocity == 0f;
		}

		public void Update(float DeltaTime)
		{
			if (velocity == 0f)
			{
				return;
			}
			pos += velocity * DeltaTime;
			if (velocity > 0f ? pos >= target : pos <= target)
			{
				pos = target + (pos - target) * elasticFactor;
				velocity = -velocity * elasticFactor;
				if (System.Math.Abs(velocity) < MinSpeed)
				{
					pos = target;
					velocity = 0f;
				}
			}
		}

		public float GetPos()
		{
			return pos;
		}

		public void SetPos(float Pos)
		{
			pos = Pos;
		}

		/// <summary>Sets the target and starts towards it at full speed.</summary>
		public void SetTarget(float Target)
		{
			target = Target;
			velocity = pos == target ? 0f : (pos < target ? speed : -speed);
		}

		public float GetTarget()
		{
			return target;
		}
	}
}
