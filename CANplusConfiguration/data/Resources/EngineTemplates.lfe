<?xml version="1.0" encoding="utf-8"?>
<!-- Engine templates of the Customizer's panels. FWMajorRQ.FWMinorRQ is the panel firmware a
     write of the template requires. -->
<EngineXML Type="EngineTemplateList" TemplateRev="A">
  <EngineTemplateCP640C Manufacturer="Generic" ModelNumber="J1939" Tier="-" TemplateValue="0" FWMajorRQ="1" FWMinorRQ="0" />
  <EngineTemplateCP800C Manufacturer="Generic" ModelNumber="J1939" Tier="-" TemplateValue="0" FWMajorRQ="1" FWMinorRQ="0" />
</EngineXML>
