/*
 * Wraps the BoardState protobuf oneof in a small class hierarchy, with one subclass for each case:
 * frame, frame start and source. FromPb picks the subclass from the oneof case that is set. Each
 * subclass's ToPb writes back only its own member, which also selects that case. Equality is by
 * value within one subclass only.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
	public abstract class BoardStateLive
	{
		public static BoardStateLive FromPb(BoardState state)
		{
			if (state.StateTypeCase == BoardState.StateTypeOneofCase.Frame)
				return new BoardStateFrame(state.Frame);
			if (state.StateTypeCase == BoardState.StateTypeOneofCase.FrameStart)
				return new BoardStateStart(state.FrameStart);
			if (state.StateTypeCase == BoardState.StateTypeOneofCase.Source)
				return new BoardStateSource(state.Source);

			// A message with no case set reads as frame 0, so it cannot be told apart from an
			// explicit Frame = 0.
			return new BoardStateFrame(0);
		}
		
		public virtual BoardState ToPb()
		{
			// The base result has no oneof case set; FromPb would read it back as frame 0.
			return new BoardState();
		}
	}
	
	public class BoardStateFrame : BoardStateLive
	{
		public int Frame;

		public BoardStateFrame(int frame)
		{
			Frame = frame;
		}
		
		public override bool Equals(object obj)
		{
			// The type pattern means a frame never equals a frame start or a source, even when the
			// numbers match.
			if(!(obj is BoardStateFrame b)) { return false; }

			return Frame == b.Frame;
		}

		public override int GetHashCode()
		{
			var hashCode = 773009974;
			hashCode = hashCode + Frame.GetHashCode();
			return hashCode;
		}
		
		public override BoardState ToPb()
		{
			// Assigning a oneof member selects its case even for 0, so FromPb reads this back as a
			// BoardStateFrame.
			return new BoardState()
			{
				Frame = Frame
			};
		}
	}
	
	public class BoardStateSource : BoardStateLive
	{
		public string Source;

		public BoardStateSource(string source)
		{
			Source = source;
		}

		
		public override bool Equals(object obj)
		{
			if(!(obj is BoardStateSource b)) { return false; }

			// Plain string equality is used, so null and "" are different sources.
			return Source == b.Source;
		}

		public override int GetHashCode()
		{
			var hashCode = 924162744;
			hashCode = hashCode + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(Source);
			return hashCode;
		}

		public override BoardState ToPb()
		{
			return new BoardState()
			{
				Source = Source ?? ""
			};
		}
	}
	
	public class BoardStateStart : BoardStateLive
	{
		public int FrameStart;

		public BoardStateStart(int frameStart)
		{
			FrameStart = frameStart;
		}
		
		public override bool Equals(object obj)
		{
			if(!(obj is BoardStateStart b)) { return false; }

			return FrameStart == b.FrameStart;
		}

		public override int GetHashCode()
		{
			var hashCode = -108509610;
			hashCode = hashCode + FrameStart.GetHashCode();
			return hashCode;
		}
		
		public override BoardState ToPb()
		{
			return new BoardState()
			{
				FrameStart = FrameStart
			};
		}
	}
}
