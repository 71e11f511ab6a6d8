/*
 * Builds `DefaultLanguage` and checks that building it posts no message and leaves the
 * transmission blank 21 long. Checks that every `Tile`, `Collectible` and `Addon` value has a name
 * other than its number, and how `GetText` formats arguments and falls back.
 */
using System;
using Xunit;

namespace Game.Tests {
	public class DefaultLanguageTests {
		[Fact]
		public void TheTablesBuildWhole () {
			ProgramState.message = null;
			Language language = new DefaultLanguage();
			Assert.Null( ProgramState.message );
			Assert.NotEqual( "database page Energy funnel EF3702█9", language.GetText( "database page Energy funnel EF3702█9" ) );
			Assert.Equal( 21, language.incomingTransmissionBlank.Length );
			foreach ( Type table in new[] { typeof( Tile ), typeof( Collectible ), typeof( Addon ) } ) {
				foreach ( object member in Enum.GetValues( table ) ) {
					// The boxed enum is unboxed as int and then narrowed, because unboxing it
					// straight to short would throw.
					short id = (short) (int) member;
					Assert.NotEqual( id.ToString(), language.GetTileName( id ) );
				}
			}
		}

		[Fact]
		public void TextsFormatOnlyWithArgumentsAndMissingKeysComeBack () {
			Language language = new DefaultLanguage();
			Assert.Equal( "Received 3 rocks", language.GetText( "received", "3 rocks" ) );
			Assert.Contains( "{amount}", language.GetText( "workScience" ) );
			// An unknown key comes back as it is, even when arguments are given.
			Assert.Equal( "noSuchKey", language.GetText( "noSuchKey", 1 ) );
		}
	}
}
