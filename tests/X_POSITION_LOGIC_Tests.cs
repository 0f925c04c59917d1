/*
 * Unit tests that feed X,Y positions into a function block and check which of its kick, zero-angle
 * and angle-up outputs are set.
 */
using Xunit;

namespace ProConOS_eCLR {
	public class X_POSITION_LOGIC_Tests {
		/// <summary>
		/// xUnit builds a new class instance for each test, so every test starts from a freshly
		/// initialised block.
		/// </summary>
		X_POSITION_LOGIC fb = new X_POSITION_LOGIC { ROD_X_POS = 300d, WALL_OFFSET = 40d };

		public X_POSITION_LOGIC_Tests() {
			fb.__Init();
		}

		void Cycle(double x, double y) {
			fb.CURRENT_X_POS = x;
			fb.CURRENT_Y_POS = y;
			fb.__Process();
		}

		[Fact]
		public void Kick() {
			Cycle(350d, 200d);
			Assert.True(fb.KICK_NOW);
			Assert.False(fb.ZERO_ANGLE);
			Assert.False(fb.ANGLE_UP);
		}

		[Fact]
		public void ZeroAngleAlternatesAndIgnoresOutsideThreshold() {
			fb.KICK_THRESHOLD = 1000d;
			Cycle(400d, 200d);
			Assert.True(fb.ZERO_ANGLE);
			Assert.False(fb.KICK_NOW);
			Cycle(400d, 200d);
			Assert.False(fb.ZERO_ANGLE);
		}

		[Fact]
		public void AngleUpOverridesKick() {
			Cycle(290d, 200d);
			Assert.True(fb.ANGLE_UP);
			Assert.False(fb.KICK_NOW);
		}

		[Fact]
		public void WallBandIsOpenAtBothEnds() {
			// No kick is expected with Y equal to the wall offset of 40, nor at 480.
			Cycle(350d, 40d);
			Assert.False(fb.KICK_NOW);
			Cycle(350d, 480d);
			Assert.False(fb.KICK_NOW);
		}
	}
}
