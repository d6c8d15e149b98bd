/*
 * Exposes the connection settings held by a NetTalkController as flat properties, and moves them
 * to and from XML attributes. Every connection property reads and writes straight through to
 * nettalkController.nettalkParameters.connectionparameters, and PanelMode goes through
 * nettalkController.nettalk, so the class keeps no copy of its own and changes reach the
 * controller at once. LoadNetTalkServerConfig copies attributes from an element into those
 * parameters one at a time. SaveNetTalkServerConfig writes the same attribute names into a new
 * connection_parameters element, with child elements for the master driver string, the panel mode
 * and the point values and texts. A controller must be passed to the constructor before any
 * property, load or save is used.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.IO.Ports;

namespace DriverTest
{
    /// <summary>
    /// A thin wrapper: it owns no settings itself, so two wrappers built on the same controller see
    /// and change the same values.
    /// </summary>
    class NetTalkServer
    {
        /// <summary>
        /// Public and reassignable. Every property and both the load and save methods dereference
        /// it on each call, so replacing it redirects all later reads and writes to the new
        /// controller's parameters.
        /// </summary>
        public NetTalkComponent.NetTalkController nettalkController;

        // ConnectionParameters...
        public bool TcpIpMode
        {
            // Load and save handle both the serial and the TCP/IP groups whatever this flag holds;
            // nothing in this class skips a group based on it.
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpipmode; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpipmode = value; }
        }

        public string SerialPort
        {
            // SerialPort and TcpIpAddress are the only string settings. They are saved as given,
            // and on load they are assigned without any parse step.
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialport; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialport = value; }
        }
        public int SerialBaudRate
        {
            // A signed int, unlike the uint timeouts and delays, so the setter and int.Parse on
            // load both accept a negative value.
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialbaudrate; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialbaudrate = value; }
        }
        public int SerialDataBits
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialdatabits; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialdatabits = value; }
        }
        public Parity SerialParity
        {
            // Parity and StopBits are the System.IO.Ports enums. SaveNetTalkServerConfig writes
            // their member names, such as "None" or "One", and Enum.Parse reads them back on load.
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialparity; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialparity = value; }
        }
        public StopBits SerialStopBits
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialstopbits; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialstopbits = value; }
        }
        public uint SerialTimeout
        {
            // Timeouts and delays are uint. On load, a negative text such as "-5" makes uint.Parse
            // throw, and the previous value is kept.
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialtimeout; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialtimeout = value; }
        }
        public uint SerialT1Delay
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialt1delay; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialt1delay = value; }
        }
        public uint SerialT2Delay
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialt2delay; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialt2delay = value; }
        }
        public uint SerialT3Delay
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialt3delay; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialt3delay = value; }
        }
        public bool SerialEnableRTS
        {
            // Saved through bool.ToString as "True" or "False", which bool.Parse on load accepts
            // in any letter case.
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialenablerts; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialenablerts = value; }
        }
        public bool SerialEnableDTR
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.serialenabledtr; }
            set { this.nettalkController.nettalkParameters.connectionparameters.serialenabledtr = value; }
        }
        public string TcpIpAddress
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpipaddress; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpipaddress = value; }
        }
        public uint TcpIpPort
        {
            // Stored as uint with no range check here, so a value above 65535 passes through both
            // the setter and the load.
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpipport; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpipport = value; }
        }
        public NetTalk.TcpIpProtocolType TcpIpProtocol
        {
            // Saved as the member name of NetTalk.TcpIpProtocolType and parsed back with
            // Enum.Parse on load.
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpipprotocol; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpipprotocol = value; }
        }
        public uint TcpIpTimeout
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpiptimeout; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpiptimeout = value; }
        }
        public uint TcpIpT3Delay
        {
            get { return this.nettalkController.nettalkParameters.connectionparameters.tcpipt3delay; }
            set { this.nettalkController.nettalkParameters.connectionparameters.tcpipt3delay = value; }
        }

        // NetTalkProperties
        public NetTalk.PanelModes PanelMode
        {
            // Unlike the settings above, this reads through nettalkController.nettalk rather than
            // the parameters object. LoadNetTalkServerConfig never sets it; it is only written out
            // by SaveNetTalkServerConfig.
            get { return this.nettalkController.nettalk.PanelMode; }
            set { this.nettalkController.nettalk.PanelMode = value; }
        }
        public NetTalkServer(NetTalkComponent.NetTalkController nettalkController)
        {
            // Stored without a null check. A null controller fails only later, when a property or
            // the load or save method dereferences it.
            this.nettalkController = nettalkController;
        }
        /// <summary>
        /// Reads connection attributes directly from xmlConfig, the shape of element that
        /// SaveNetTalkServerConfig returns. GetAttribute returns an empty string for an absent
        /// attribute, which the bool, number and enum parses reject, so absent values of those
        /// kinds leave the current setting unchanged. Child elements are not read here.
        /// </summary>
        public void LoadNetTalkServerConfig(XmlElement xmlConfig)
        {
            // Each attribute has its own try/catch, so one bad value does not stop the rest from
            // loading. The names must match those written in SaveNetTalkServerConfig; a name
            // changed on only one side silently loads nothing for that setting.
            try
            {
                // Example: tcpip_mode="yes" makes bool.Parse throw FormatException. The empty
                // catch swallows it, and tcpipmode keeps its earlier value.
                this.nettalkController.nettalkParameters.connectionparameters.tcpipmode = bool.Parse(xmlConfig.GetAttribute("tcpip_mode"));
            }
            catch { }
            try
            {
                // No parse step can fail here, so an absent serial_port attribute replaces the
                // current port with an empty string rather than keeping it.
                this.nettalkController.nettalkParameters.connectionparameters.serialport = xmlConfig.GetAttribute("serial_port");
            }
            catch { }
            try
            {
                // A text such as "9600.0", or one beyond int range, throws and is ignored, leaving
                // the old baud rate in place.
                this.nettalkController.nettalkParameters.connectionparameters.serialbaudrate = int.Parse(xmlConfig.GetAttribute("serial_baudrate"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialdatabits = int.Parse(xmlConfig.GetAttribute("serial_databits"));
            }
            catch { }
            try
            {
                // This Enum.Parse overload is case-sensitive. It also accepts a numeric string,
                // defined member or not, while an unknown name throws and is ignored.
                this.nettalkController.nettalkParameters.connectionparameters.serialparity = (Parity)Enum.Parse(typeof(Parity), xmlConfig.GetAttribute("serial_parity"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialstopbits = (StopBits)Enum.Parse(typeof(StopBits), xmlConfig.GetAttribute("serial_stopbits"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialtimeout = uint.Parse(xmlConfig.GetAttribute("serial_timeout"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialt1delay = uint.Parse(xmlConfig.GetAttribute("serial_t1delay"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialt2delay = uint.Parse(xmlConfig.GetAttribute("serial_t2delay"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialt3delay = uint.Parse(xmlConfig.GetAttribute("serial_t3delay"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialenablerts = bool.Parse(xmlConfig.GetAttribute("serial_enablerts"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.serialenabledtr = bool.Parse(xmlConfig.GetAttribute("serial_enabledtr"));
            }
            catch { }
            try
            {
                // As with serial_port, an absent tcpip_address attribute sets the address to an
                // empty string.
                this.nettalkController.nettalkParameters.connectionparameters.tcpipaddress = xmlConfig.GetAttribute("tcpip_address");
            }
            catch { }
            try
            {
                // Example: "1234" loads as 1234, and "70000" also loads, because uint.Parse
                // rejects only text that is not a whole number from 0 to 4294967295.
                this.nettalkController.nettalkParameters.connectionparameters.tcpipport = uint.Parse(xmlConfig.GetAttribute("tcpip_port"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.tcpipprotocol = (NetTalk.TcpIpProtocolType)Enum.Parse(typeof(NetTalk.TcpIpProtocolType), xmlConfig.GetAttribute("tcpip_protocol"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.tcpiptimeout = uint.Parse(xmlConfig.GetAttribute("tcpip_timeout"));
            }
            catch { }
            try
            {
                this.nettalkController.nettalkParameters.connectionparameters.tcpipt3delay = uint.Parse(xmlConfig.GetAttribute("tcpip_t3delay"));
            }
            catch { }
       }
        /// <summary>
        /// Builds a connection_parameters element owned by xmlDocument but does not insert it, so
        /// the caller must append the returned element into the document. The masterdriverstring is
        /// stored verbatim, and pointMap supplies the point_values and point_texts lists.
        /// </summary>
        public XmlElement SaveNetTalkServerConfig(XmlDocument xmlDocument, string masterdriverstring, BindingList<NetTalkPoint> pointMap)
        {
            XmlElement connectionParmsElement = xmlDocument.CreateElement("connection_parameters");

            XmlAttribute tcpipmodeAttribute = xmlDocument.CreateAttribute("tcpip_mode");
            // Values come from the properties above, so they reflect whatever the controller holds
            // at the moment of the call.
            tcpipmodeAttribute.Value = this.TcpIpMode.ToString();
            connectionParmsElement.Attributes.Append(tcpipmodeAttribute);

            XmlAttribute serialportAttribute = xmlDocument.CreateAttribute("serial_port");
            // Strings are written unchanged; the XML writer escapes characters such as & or quotes
            // when the document is saved.
            serialportAttribute.Value = this.SerialPort;
            connectionParmsElement.Attributes.Append(serialportAttribute);
            XmlAttribute serialBaudrateAttribute = xmlDocument.CreateAttribute("serial_baudrate");
            serialBaudrateAttribute.Value = this.SerialBaudRate.ToString();
            connectionParmsElement.Attributes.Append(serialBaudrateAttribute);
            XmlAttribute serialDatabitsAttribute = xmlDocument.CreateAttribute("serial_databits");
            serialDatabitsAttribute.Value = this.SerialDataBits.ToString();
            connectionParmsElement.Attributes.Append(serialDatabitsAttribute);
            XmlAttribute serialParityAttribute = xmlDocument.CreateAttribute("serial_parity");
            serialParityAttribute.Value = this.SerialParity.ToString();
            connectionParmsElement.Attributes.Append(serialParityAttribute);
            XmlAttribute serialStopbitsAttribute = xmlDocument.CreateAttribute("serial_stopbits");
            serialStopbitsAttribute.Value = this.SerialStopBits.ToString();
            connectionParmsElement.Attributes.Append(serialStopbitsAttribute);
            XmlAttribute serialTimeoutAttribute = xmlDocument.CreateAttribute("serial_timeout");
            serialTimeoutAttribute.Value = this.SerialTimeout.ToString();
            connectionParmsElement.Attributes.Append(serialTimeoutAttribute);
            XmlAttribute serialT1DelayAttribute = xmlDocument.CreateAttribute("serial_t1delay");
            serialT1DelayAttribute.Value = this.SerialT1Delay.ToString();
            connectionParmsElement.Attributes.Append(serialT1DelayAttribute);
            XmlAttribute serialT2DelayAttribute = xmlDocument.CreateAttribute("serial_t2delay");
            serialT2DelayAttribute.Value = this.SerialT2Delay.ToString();
            connectionParmsElement.Attributes.Append(serialT2DelayAttribute);
            XmlAttribute serialT3DelayAttribute = xmlDocument.CreateAttribute("serial_t3delay");
            serialT3DelayAttribute.Value = this.SerialT3Delay.ToString();
            connectionParmsElement.Attributes.Append(serialT3DelayAttribute);
            XmlAttribute serialEnableRTSAttribute = xmlDocument.CreateAttribute("serial_enablerts");
            serialEnableRTSAttribute.Value = this.SerialEnableRTS.ToString();
            connectionParmsElement.Attributes.Append(serialEnableRTSAttribute);
            XmlAttribute serialEnableDTRAttribute = xmlDocument.CreateAttribute("serial_enabledtr");
            serialEnableDTRAttribute.Value = this.SerialEnableDTR.ToString();
            connectionParmsElement.Attributes.Append(serialEnableDTRAttribute);

            XmlAttribute tcpipAddressAttribute = xmlDocument.CreateAttribute("tcpip_address");
            tcpipAddressAttribute.Value = this.TcpIpAddress;
            connectionParmsElement.Attributes.Append(tcpipAddressAttribute);
            XmlAttribute tcpipPortAttribute = xmlDocument.CreateAttribute("tcpip_port");
            tcpipPortAttribute.Value = this.TcpIpPort.ToString();
            connectionParmsElement.Attributes.Append(tcpipPortAttribute);
            XmlAttribute tcpipProtocolAttribute = xmlDocument.CreateAttribute("tcpip_protocol");
            tcpipProtocolAttribute.Value = this.TcpIpProtocol.ToString();
            connectionParmsElement.Attributes.Append(tcpipProtocolAttribute);
            XmlAttribute tcpipTimeoutAttribute = xmlDocument.CreateAttribute("tcpip_timeout");
            tcpipTimeoutAttribute.Value = this.TcpIpTimeout.ToString();
            connectionParmsElement.Attributes.Append(tcpipTimeoutAttribute);
            XmlAttribute tcpipT3DelayAttribute = xmlDocument.CreateAttribute("tcpip_t3delay");
            tcpipT3DelayAttribute.Value = this.TcpIpT3Delay.ToString();
            connectionParmsElement.Attributes.Append(tcpipT3DelayAttribute);

            // The four child elements below are nested inside connection_parameters rather than
            // placed beside it, so a reader must look for them among its children.
            XmlElement commandParmsElement = xmlDocument.CreateElement("command_parameters");
            XmlAttribute masterdriverAttribute = xmlDocument.CreateAttribute("masterdriver");
            masterdriverAttribute.Value = masterdriverstring;
            commandParmsElement.Attributes.Append(masterdriverAttribute);
            connectionParmsElement.AppendChild(commandParmsElement);

            XmlElement nettalkPropertiesElement = xmlDocument.CreateElement("nettalk_properties");
            XmlAttribute panelmodeAttribute = xmlDocument.CreateAttribute("panelmode");
            // Written by name through ToString, so this is the only place where the panel mode
            // reaches the XML.
            panelmodeAttribute.Value = this.PanelMode.ToString();
            nettalkPropertiesElement.Attributes.Append(panelmodeAttribute);
            connectionParmsElement.AppendChild(nettalkPropertiesElement);

            XmlElement pointValuesElement = xmlDocument.CreateElement("point_values");
            XmlAttribute pointValuesAttribute = xmlDocument.CreateAttribute("values");
            // Values are joined into one attribute string in pointMap order. For points with
            // values 5 and 12 the attribute becomes "5","12", and the XML writer escapes the
            // quotes as &quot;.
            pointValuesAttribute.Value = SavePointValues(pointMap);
            pointValuesElement.Attributes.Append(pointValuesAttribute);
            connectionParmsElement.AppendChild(pointValuesElement);
            XmlElement pointTextsElement = xmlDocument.CreateElement("point_texts");
            XmlAttribute pointTextsAttribute = xmlDocument.CreateAttribute("texts");
            // Texts use the same quoted, comma-joined format as the values, built by
            // SavePointTexts in the same pointMap order.
            pointTextsAttribute.Value = SavePointTexts(pointMap);
            pointTextsElement.Attributes.Append(pointTextsAttribute);
            connectionParmsElement.AppendChild(pointTextsElement);

            return connectionParmsElement;
        }
        /// <summary>
        /// Wraps each point's Value.ToString() in quotes and joins the results with commas, in
        /// pointMap index order. An empty list gives an empty string. Any exception, such as one
        /// from a null pointMap, throws away the partial text and returns an empty string, so the
        /// attribute is written empty instead of aborting the save.
        /// </summary>
        private string SavePointValues(BindingList<NetTalkPoint> pointMap)
        {
            try
            {
                string txt_pointvalues = string.Empty;
                for (int i = 0; i < pointMap.Count; i++)
                {
                    // The separator test works because each item adds at least its two quote
                    // characters, so the string is non-empty after the first point. For values 1,
                    // 2 and 3 the result is "1","2","3", with two commas.
                    if (txt_pointvalues != string.Empty)
                    {
                        txt_pointvalues += ",";
                    }
                    txt_pointvalues += "\"" + pointMap[i].Value.ToString() + "\"";
                }
                return txt_pointvalues;
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        /// <summary>
        /// Same scheme as SavePointValues, but it uses each point's Text directly, without calling
        /// ToString.
        /// </summary>
        private string SavePointTexts(BindingList<NetTalkPoint> pointMap)
        {
            try
            {
                string txt_pointtexts = string.Empty;
                for (int i = 0; i < pointMap.Count; i++)
                {
                    if (txt_pointtexts != string.Empty)
                    {
                        txt_pointtexts += ",";
                    }
                    // String concatenation treats a null Text as empty, so texts "A" and null
                    // produce "A","" without throwing.
                    txt_pointtexts += "\"" + pointMap[i].Text + "\"";
                }
                return txt_pointtexts;
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
