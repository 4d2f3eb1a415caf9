/*
 * Holds thirty player configuration settings, each a separate KeyValuePairCollection with its own
 * int key and string value, and flattens them into one list. Callers assign the properties, then
 * call GetQConfigDictionay to get every setting in a fixed order. That call also replaces
 * LastConfiguredOn with a fresh timestamp, so it changes the object rather than only reading it.
 * Settings never assigned stay null and appear in the list as null entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Garvevio.Data.DataTransferObjects
{
	[DataContract(Name = "QConfigKeyValuePairDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
	[Serializable]
	
	public class QConfigKeyValuePairDTO
	{
		 /// <summary>
		 /// Every field starts null, and the constructor fills none of them, so a setting has no
		 /// key or value until its property is assigned.
		 /// </summary>
		 private KeyValuePairCollection _isDisplayMode;
		 private KeyValuePairCollection _runOn2ndMonitor;
		 private KeyValuePairCollection _enableHiddenMenu;
		 private KeyValuePairCollection _showDanceRating;
		 private KeyValuePairCollection _showPageIcons;
		 private KeyValuePairCollection _showSearch;
		 private KeyValuePairCollection _showCustomerLogo;
		 private KeyValuePairCollection _mediaDrivePriority;
		 private KeyValuePairCollection _dailyUpdate;
		 private KeyValuePairCollection _playFlag;
		 private KeyValuePairCollection _autoStartWithWindows;
		 private KeyValuePairCollection _enableiQuattro;
		 private KeyValuePairCollection _reportToGarvevioNet;
		 private KeyValuePairCollection _monitoOn1stScreen;
		 private KeyValuePairCollection _licencedText;
		 private KeyValuePairCollection _scheduleIsOn;
		 private KeyValuePairCollection _videoIsOn;
		 private KeyValuePairCollection _resolutionW;
		 private KeyValuePairCollection _resolutioinH;
		 private KeyValuePairCollection _positionX;
		 private KeyValuePairCollection _positionY;
		 private KeyValuePairCollection _videoChannelAllwaysOn;
		 private KeyValuePairCollection _lastConfiguredOn;
		 private KeyValuePairCollection _isSoloMode;
		 private KeyValuePairCollection _monitorInSoloMode;
		 private KeyValuePairCollection _soloModeAudioDevice;
		 private KeyValuePairCollection _soloModeZone;
		 private KeyValuePairCollection _soloModeColor;
	     private KeyValuePairCollection _lastConfiguredBy;
		 private KeyValuePairCollection _lastConfiguredFrom;

		
		 public QConfigKeyValuePairDTO()
		 {
			 
		 }
		 /// <summary>
		 /// Members have no Order, so the serializer writes them alphabetically, not in declaration
		 /// order or in the order of the list built below.
		 /// </summary>
		 [DataMember]
		 public KeyValuePairCollection IsDisplayMode
		 {
			 get { return _isDisplayMode; }
			 set { _isDisplayMode = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection RunOn2ndMonitor
		 {
			 get { return _runOn2ndMonitor; }
			 set { _runOn2ndMonitor = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection EnableHiddenMenu
		 {
			 get { return _enableHiddenMenu; }
			 set { _enableHiddenMenu = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ShowDanceRating
		 {
			 get { return _showDanceRating; }
			 set { _showDanceRating = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ShowPageIcons
		 {
			 get { return _showPageIcons; }
			 set { _showPageIcons = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ShowSearch
		 {
			 get { return _showSearch; }
			 set { _showSearch = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ShowCustomerLogo
		 {
			 get { return _showCustomerLogo; }
			 set { _showCustomerLogo = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection MediaDrivePriority
		 {
			 get { return _mediaDrivePriority; }
			 set { _mediaDrivePriority = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection DailyUpdate
		 {
			 get { return _dailyUpdate; }
			 set { _dailyUpdate = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection PlayFlag
		 {
			 get { return _playFlag; }
			 set { _playFlag = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection AutoStartWithWindows
		 {
			 get { return _autoStartWithWindows; }
			 set { _autoStartWithWindows = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection EnableiQuattro
		 {
			 get { return _enableiQuattro; }
			 set { _enableiQuattro = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ReportToGarvevioNet
		 {
			 get { return _reportToGarvevioNet; }
			 set { _reportToGarvevioNet = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection MonitoOn1stScreen
		 {
			 get { return _monitoOn1stScreen; }
			 set { _monitoOn1stScreen = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection LicencedText
		 {
			 get { return _licencedText; }
			 set { _licencedText = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ScheduleIsOn
		 {
			 get { return _scheduleIsOn; }
			 set { _scheduleIsOn = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection VideoIsOn
		 {
			 get { return _videoIsOn; }
			 set { _videoIsOn = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ResolutionW
		 {
			 get { return _resolutionW; }
			 set { _resolutionW = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection ResolutioinH
		 {
			 get { return _resolutioinH; }
			 set { _resolutioinH = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection PositionX
		 {
			 get { return _positionX; }
			 set { _positionX = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection PositionY
		 {
			 get { return _positionY; }
			 set { _positionY = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection VideoChannelAllwaysOn
		 {
			 get { return _videoChannelAllwaysOn; }
			 set { _videoChannelAllwaysOn = value; }
		 }
		 /// <summary>
		 /// GetQConfigDictionay overwrites LastConfiguredOn, so a value assigned here before that
		 /// call is lost.
		 /// </summary>
		 [DataMember]
		 public KeyValuePairCollection LastConfiguredOn
		 {
			 get { return _lastConfiguredOn; }
			 set { _lastConfiguredOn = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection IsSoloMode
		 {
			 get { return _isSoloMode; }
			 set { _isSoloMode = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection MonitorInSoloMode
		 {
			 get { return _monitorInSoloMode; }
			 set { _monitorInSoloMode = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection SoloModeAudioDevice
		 {
			 get { return _soloModeAudioDevice; }
			 set { _soloModeAudioDevice = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection SoloModeZone
		 {
			 get { return _soloModeZone; }
			 set { _soloModeZone = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection SoloModeColor
		 {
			get { return _soloModeColor; }
			set { _soloModeColor = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection LastConfiguredBy
		 {
			get { return _lastConfiguredBy; }
			set { _lastConfiguredBy = value; }
		 }
		 [DataMember]
		 public KeyValuePairCollection LastConfiguredFrom
		 {
			get { return _lastConfiguredFrom; }
			set { _lastConfiguredFrom = value; }
		 }

		 /// <summary>
		 /// Builds a new list of all thirty setting objects, eight from the initializer and
		 /// twenty-two from the Add calls, so each setting has a fixed index. For example,
		 /// AutoStartWithWindows is index 0, LastConfiguredOn is index 7, MediaDrivePriority is
		 /// index 8 and LastConfiguredFrom is index 29. The list holds the same objects as the
		 /// properties, so changing an item's Value also changes that property's pair.
		 /// </summary>
		 public List<KeyValuePairCollection> GetQConfigDictionay()
		 {
			 // The assignment inside the initializer runs while the list is built. It stores a new
			 // pair with key 1174 and the current local time, formatted by DateTime.ToString with
			 // the current culture, in LastConfiguredOn and at index 7.
			 List<KeyValuePairCollection> QConfigDictionay = new List<KeyValuePairCollection>()
                                                            {
                                                                AutoStartWithWindows,
                                                                DailyUpdate,
                                                                EnableHiddenMenu,
                                                                EnableiQuattro,
                                                                IsDisplayMode,
                                                                IsSoloMode,
                                                                LicencedText,
																(LastConfiguredOn = new KeyValuePairCollection(1174,DateTime.Now.ToString()))
                                                            };
			 // The remaining settings are appended in this order. A null property adds a null
			 // entry rather than being skipped, so the list always has thirty items.
			 QConfigDictionay.Add(MediaDrivePriority);
			 QConfigDictionay.Add(MonitorInSoloMode);
			 QConfigDictionay.Add(PlayFlag);
			 QConfigDictionay.Add(PositionX);
			 QConfigDictionay.Add(PositionY);
			 QConfigDictionay.Add(ReportToGarvevioNet);
			 QConfigDictionay.Add(MonitoOn1stScreen);
			 QConfigDictionay.Add(ResolutioinH);
			 QConfigDictionay.Add(ResolutionW);
			 QConfigDictionay.Add(RunOn2ndMonitor);
			 QConfigDictionay.Add(ScheduleIsOn);
			 QConfigDictionay.Add(ShowCustomerLogo);
			 QConfigDictionay.Add(ShowDanceRating);
			 QConfigDictionay.Add(ShowPageIcons);
			 QConfigDictionay.Add(ShowSearch);
			 QConfigDictionay.Add(SoloModeAudioDevice);
			 QConfigDictionay.Add(SoloModeColor);
			 QConfigDictionay.Add(SoloModeZone);
			 QConfigDictionay.Add(VideoChannelAllwaysOn);
			 QConfigDictionay.Add(VideoIsOn);
		     // LastConfiguredBy and LastConfiguredFrom are added last, out of alphabetical place,
		     // so they sit at indexes 28 and 29.
		     QConfigDictionay.Add(LastConfiguredBy);
		     QConfigDictionay.Add(LastConfiguredFrom);
			 // Each call returns a fresh list. Adding or removing items does not touch this
			 // object, and a property replaced later is not reflected in an earlier list.
			 return QConfigDictionay;
		 }
	}
}
