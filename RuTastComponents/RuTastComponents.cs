/*
 * Pairs two keyboard settings, standard and phonetic, matching the two values of the group enum
 * below.
 */
using System;

namespace RuTastComponents
{
	[Serializable()]
	public class KeyboardGroupSettings
	{
		public KeyboardSettings standardKeyboardSettings = new KeyboardSettings();
		public KeyboardSettings phoneticKeyboardSettings = new KeyboardSettings();

		/// <summary>
		/// Copies both fields member by member without running any constructor.
		/// </summary>
		public KeyboardGroupSettings Clone()
		{
			return (KeyboardGroupSettings)this.MemberwiseClone();
		}
	}


	public enum KeyboardGroupEnum
	{
		standard,
		phonetic
	}
}
