using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JournalInterop;

namespace Velletra.Comm.Prop.ScalarProp
{
	/// <summary>
	/// Derives looped or clamped play time, speed and playing state from the play-time, length and
	/// loop properties, and recomputes whenever any of them changes.
	/// </summary>
	public class WrappedPlaybackDataModel : IDisposable
	{
		public IReadonlySetting<double> Speed;
		public IReadonlySetting<bool>   Playing;
		public IReadonlySetting<bool>   Loop;
		public IReadonlySetting<double> Length; // This would be Length of Video, or the length of the fill bar on an Animation Slider or Media Slider
		
		/// <summary>
		/// Kept writable internally; outside code sees it read-only.
		/// </summary>
		public IReadonlySetting<double> EvaluatedPlayTime = new Setting<double>();

		private IReadonlySetting<double> absolutePlayTime;
		private IReadonlySetting<bool>   timeIsAdvancing;
		
		/// <summary>
		/// Playing is true only while time advances and the current time lies inside the content,
		/// so a non-looping clip that runs past its end reads as stopped.
		/// </summary>
		private Setting<bool> isValidTime = new Setting<bool>(false);

		public IScalarProperty playProp;

		private List<IDisposable> disp = new List<IDisposable>();

		public WrappedPlaybackDataModel(PropertySetManager container, string playTimeProp, string contentLengthProp, string loopProp)
		{
			this.playProp = container.GetScalarProperty(playTimeProp);
			
			timeIsAdvancing = PropertyHelpers.DerivativeGreaterThanZero(playProp, container);
			Speed           = PropertyHelpers.Derivative(playProp, container);

			absolutePlayTime = playProp.Current.Translating(c => Helpers.ResolveFinite(c.Value, 0.0) );
			Length           = container.GetScalarProperty(contentLengthProp).Current.Translating(c => c.Value);
			// Looping is on only when the string property is exactly "Loop".
			Loop             = container.GetStringProperty(loopProp).Current.Translating(c => c.Value == "Loop");

			Playing = new MultiTranslatingSetting<bool, bool, bool>(timeIsAdvancing, isValidTime, (t, v) => t && v);

			// Each binding is kept so that Dispose can detach it; the five inputs share one
			// evaluation.
			disp.Add( Speed.Bind(EvaluatePlayTime) );
			disp.Add( Playing.Bind(EvaluatePlayTime) );
			disp.Add( absolutePlayTime.Bind(EvaluatePlayTime) );
			disp.Add( Length.Bind(EvaluatePlayTime) );
			disp.Add( Loop.Bind(EvaluatePlayTime) );
		}

		/// <summary>
		/// In loop mode the time wraps into [0, length) and counts as valid; otherwise it is
		/// clamped to [0, length) and marked invalid when out of range. A length of zero or less
		/// gives time 0.
		/// </summary>
		private void EvaluatePlayTime()
		{
			double unboundedTime    = absolutePlayTime.Value;
			double contentLength    = Length.Value;

			if (this.Loop.Value)
			{
				if (contentLength <= 0.0)
				{
					((ISetting<double>)this.EvaluatedPlayTime).Value = 0.0;
				}
				else
				{
					// The C# remainder keeps the dividend's sign, so negatives are shifted up: -1
					// with length 10 gives -1, then 9.
					double cur = unboundedTime % contentLength;
					if (cur < 0.0)
						cur += contentLength;

					// Pass in float precision so no values will be on the mantissa bit
					((ISetting<double>)this.EvaluatedPlayTime).Value = (float) cur;
				}

				isValidTime.Value = true;
			}
			else
			{
				double boundedTime = unboundedTime;
				bool   valid       = true;

				if (contentLength <= 0.0)
				{
					boundedTime = 0.0;
					// Without a usable length there is no valid time, so playback reads as not
					// playing.
					valid       = false;
				}
				else
				{
					if ( unboundedTime < 0.0 )
					{
						boundedTime = 0.0;
						valid       = false;
					}

					// For example 12 with length 10 is clamped to 10 and is invalid, which stops
					// Playing.
					if ( unboundedTime > contentLength )
					{
						boundedTime = contentLength;
						valid       = false;
					}
				}
				isValidTime.Value = valid;
				((ISetting<double>)this.EvaluatedPlayTime).Value = (float) boundedTime; // Same thing here
			}
		}

		public void Dispose()
		{
			foreach (IDisposable d in disp)
				d.Dispose();
		}
	}
	
	/// <summary>
	/// This class provides a set of handleable interactions between the PlayTime property, and UI state.
	/// Here, the PlayTime state is wrapped in a way that supports user defined scrubbing, and playing
	/// states.  The UI State is both evaluated as time doles out, and also can be set to jump the 
	/// playTime to a new position.
	///
	/// In addition, callbacks are provided to enable the UI to edit the slider (value) directly,
	/// as opposed to simply reflecting the value of the Time.  That way a user could drag a 
	/// slider while Playing and even click stop, and the slider would stop where there hand
	/// left it.
	/// 
	/// The bools IsPlaying and InTransientState servce the same behavior; regardless if the
	/// slider is being dragged along by time, or the user, the current state should be maintained
	/// so that pressing Play, drops the slider where it is in its play cycle and the play forwards
	/// from there.  You could even drag the slider around while playing
	///
	/// InTransientState is aimed at offering a stop between the UI being controlled by time,
	/// and the UI being controlled by the user, ideally this state should make the UI an
	/// immedate path to user control.
	/// </summary>
	public class WrappedPlaybackUiHelper : IDisposable
	{
		/// <summary>
		/// Two-way UI state. Changes made here by the user are reported through the callback, and
		/// changes pushed from the data model are not echoed back.
		/// </summary>
		public ISetting<bool>  IsPlaying          = new Setting<bool>(false);
		public ISetting<float> PlayTime           = new Setting<float>(0.0f);
		public ISetting<float> SpeedWhilePlaying  = new Setting<float>(1.0f);
		public ISetting<bool>  InTransientState   = new Setting<bool>(false);
		public IReadonlySetting<double> ContentLength;

		// Issue callbacks to the UI when these states are updated, simple properties can ignore all these three
		// More complex things would verify that the user component is destroyed or not
		private System.Action<ScalarPropertyValue, bool> onUserChangedPlayState;
		
		private IScalarProperty playProp;
		
		// True during times that we should not issue a "User Updated State" to the UI because we are programmatically
		// updating it. For instance, pressing play or updating the time slider when the time advances
		// (and when the state is or is not transient)
		private bool debounce;
		
		private List<IDisposable> disp = new List<IDisposable>();

		public WrappedPlaybackUiHelper(WrappedPlaybackDataModel dataModel, 
		                               System.Action<ScalarPropertyValue, bool> onUserChangedPlayState)
		{
			this.onUserChangedPlayState = onUserChangedPlayState;
			
			this.playProp = dataModel.playProp;
			
			ContentLength = dataModel.Length;
			
			((ScalarProperty) playProp).LiveGenerator.ChangedEvent += LiveGeneratorOnChangedEvent;
			
			// Each model-to-UI push sets debounce around the write so the ChangedEvent handlers do
			// not report it as a user edit.
			var h0 = dataModel.EvaluatedPlayTime.Bind(pt =>
			                                          {
				                                          debounce = true;
				                                          PlayTime.Value = (float)pt;
				                                          debounce = false;
			                                          });
			disp.Add(h0);
			
			var h1 = dataModel.Speed.Bind(s =>
			                              {
				                              debounce = true;
				                              var generator = ((ScalarProperty) playProp).LiveGenerator.Value;
				                              // When a basic playback generator drives the
				                              // property, its configured speed is shown rather
				                              // than the measured derivative, so a paused clip
				                              // keeps its speed setting.
				                              ScalarGeneratorPlaybackBasic basic = generator.Unwrap() as ScalarGeneratorPlaybackBasic;
				                              if (basic != null)
					                              SpeedWhilePlaying.Value = (float)basic.SpeedWhilePlaying;
				                              else
					                              SpeedWhilePlaying.Value = (float)s; // if we are not driving the state, make speed the real time speed
				                              debounce = false;
			                              });
			disp.Add(h1);
			
			var h2 = dataModel.Playing.Bind(p => 
			                                { debounce = true; IsPlaying.Value = p; debounce = false; });
			disp.Add(h2);
			
			// These variables, when updated by the user, are reported through onUserChangedPlayState
			IsPlaying.ChangedEvent        += IsPlayingOnChangedEvent;
			PlayTime.ChangedEvent         += PlayTimeOnChangedEvent;
			SpeedWhilePlaying.ChangedEvent += SpeedWhilePlayingOnChangedEvent;
			InTransientState.ChangedEvent  += InTransientStateOnChangedEvent;
		}

		/// <summary>
		/// Keeps the shown speed in step when the live generator is swapped; other generator kinds
		/// leave the value as it was.
		/// </summary>
		private void LiveGeneratorOnChangedEvent(IGenerator<double> newvalue, IGenerator<double> oldvalue)
		{
			debounce = true;
			ScalarGeneratorPlaybackBasic basic = newvalue.Unwrap() as ScalarGeneratorPlaybackBasic;
			if (basic != null)
				SpeedWhilePlaying.Value = (float)basic.SpeedWhilePlaying;
			debounce = false;
		}

		private void PlayTimeOnChangedEvent(float newvalue, float oldvalue)
		{
			HandleUserUpdatedState();
		}

		private void IsPlayingOnChangedEvent(bool newvalue, bool oldvalue)
		{
			HandleUserUpdatedState();
		}
		
		private void InTransientStateOnChangedEvent(bool newvalue, bool oldvalue)
		{
			HandleUserUpdatedState();
		}
		
		private void SpeedWhilePlayingOnChangedEvent(float newvalue, float oldvalue)
		{
			HandleUserUpdatedState();
		}

		/// <summary>
		/// This function pulls the current SpeedWhilePlaying Setting, the PlayTime, and current IsPlaying state
		/// into a new Wrapped Property Playback Basic state.  This is then issued back up the chain to the
		/// UI, so the time or state of the UI can be maintained.  For instance, a slider was dragged while
		/// the 'play' button was pressed (true) or not pressed (false).
		/// </summary>
		private void HandleUserUpdatedState()
		{
			// Writes made by the helper itself are skipped; only edits made from outside are
			// reported.
			if ( debounce ) return;

			var wrap =
				new ScalarPropertyValue
				{
					PlaybackBasic = new ScalarPropertyPlaybackBasic
					                {
						                Playing    = IsPlaying.Value,
						                StartTime  = PlayTime.Value,
						                SpeedWhilePlaying = SpeedWhilePlaying.Value
					                }
				};
			
			// The transient flag goes along so the receiver can tell a drag in progress from a
			// settled change.
			onUserChangedPlayState?.Invoke(wrap, InTransientState.Value);
		}

		/// <summary>
		/// Dispose unhooks the events added in the constructor, including the live generator event.
		/// </summary>
		public void Dispose()
		{
			IsPlaying.ChangedEvent          -= IsPlayingOnChangedEvent;
			PlayTime.ChangedEvent           -= PlayTimeOnChangedEvent;
			SpeedWhilePlaying.ChangedEvent  -= SpeedWhilePlayingOnChangedEvent;
			InTransientState.ChangedEvent   -= InTransientStateOnChangedEvent;
			((ScalarProperty) playProp).LiveGenerator.ChangedEvent -= LiveGeneratorOnChangedEvent;
			foreach (var d in disp) d.Dispose();
		}
	}
}
