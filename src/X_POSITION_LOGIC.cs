/*
 * Sets at most one of three output flags on each __Process call, based on where CURRENT_X_POS and
 * CURRENT_Y_POS lie relative to ROD_X_POS. The three checks run in a fixed order, and a later
 * match clears the flags set by an earlier one. Each flag is set only when it was false on entry.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR {
	[FUNCTION_BLOCK()]
	public class X_POSITION_LOGIC {
		public double CURRENT_X_POS;
		public double ROD_X_POS;
		public bool ZERO_ANGLE;
		public bool KICK_NOW;
		public double KICK_THRESHOLD;
		public bool ANGLE_UP;
		public double WALL_OFFSET;
		public double CURRENT_Y_POS;
		public double PASS_THRESHOLD;
		public double BACK_KICK_THRESHOLD;

		public __CSS __css;
		public double __temp_1;
		public bool __temp_2;
		public bool __temp_3;
		public bool __temp_4;
		public double __temp_5;
		public bool __temp_6;
		public double __temp_7;
		public bool __temp_8;
		public double __temp_9;
		public bool __temp_10;
		public bool __temp_11;
		public bool __temp_12;
		public bool __temp_13;

		public void __Init()
		{
		}
		public void __RInit()
		{
		}
		public void rctor()
		{
		}

		public void __Process() {
						bool var_cnd_1 = false;
			bool var_cnd_2 = false;
			bool cond_temp_1 = false;
			bool var_cnd_3 = false;
			bool cond_temp_2 = false;
			bool var_cnd_4 = false;
			bool var_cnd_5 = false;
			bool var_cnd_6 = false;
			bool var_cnd_7 = false;
			bool cond_temp_3 = false;
			bool var_cnd_8 = false;
			bool cond_temp_4 = false;
			bool var_cnd_9 = false;
			bool var_cnd_10 = false;

			var_cnd_1 = true;
			// These thresholds are rewritten on every scan, so outside writes to them never last
			// into the checks below.
			KICK_THRESHOLD = 80d;
			BACK_KICK_THRESHOLD = 25d;
			PASS_THRESHOLD = 100d;
			// With ROD_X_POS 200 the limit is 280, so an X of 281 qualifies.
			__temp_1 = ROD_X_POS + KICK_THRESHOLD;
			__temp_2 = CURRENT_X_POS > __temp_1;
			var_cnd_2 = __temp_2;
			// If ZERO_ANGLE was already true on entry, the else branch clears it.
			__temp_3 = !(ZERO_ANGLE == var_cnd_1);
			var_cnd_3 = __temp_3;
			cond_temp_1 = var_cnd_2 & var_cnd_3;
			if (cond_temp_1) {
				ZERO_ANGLE = true;
				KICK_NOW = false;
				ANGLE_UP = false;
			}
			else
			{
			ZERO_ANGLE = false;
			}
			__temp_4 = CURRENT_Y_POS > WALL_OFFSET;
			var_cnd_4 = __temp_4;
			// With WALL_OFFSET 20, Y must be strictly between 20 and 500.
			__temp_5 = 520d - WALL_OFFSET;
			__temp_6 = CURRENT_Y_POS < __temp_5;
			var_cnd_5 = __temp_6;
			cond_temp_2 = var_cnd_4 & var_cnd_5;
			if (cond_temp_2) {
				// With ROD_X_POS 200, X must be strictly between 175 and 280; once set, KICK_NOW
				// stays set until another branch clears it.
				__temp_7 = ROD_X_POS - BACK_KICK_THRESHOLD;
				__temp_8 = CURRENT_X_POS > __temp_7;
				var_cnd_6 = __temp_8;
				__temp_9 = ROD_X_POS + KICK_THRESHOLD;
				__temp_10 = CURRENT_X_POS < __temp_9;
				var_cnd_7 = __temp_10;
				__temp_11 = !(KICK_NOW == var_cnd_1);
				var_cnd_8 = __temp_11;
				cond_temp_3 = var_cnd_6 & var_cnd_7 & var_cnd_8;
				if (cond_temp_3) {
					KICK_NOW = true;
					ZERO_ANGLE = false;
					ANGLE_UP = false;
				}
			}
			__temp_12 = CURRENT_X_POS < ROD_X_POS;
			var_cnd_9 = __temp_12;
			__temp_13 = !(ANGLE_UP == var_cnd_1);
			var_cnd_10 = __temp_13;
			cond_temp_4 = var_cnd_9 & var_cnd_10;
			// This check runs last, so it overrides both earlier branches whenever X is left of
			// the rod.
			if (cond_temp_4) {
				ANGLE_UP = true;
				ZERO_ANGLE = false;
				KICK_NOW = false;
			}
			else
			{
			ANGLE_UP = false;
			}			
		}
	}
}
