/*
 * A web component that receives two long parameters, AV7EmpresaId and AV8SobreEEId, and runs its
 * page phases PA3N2, WS3N2 and WE3N2 in different orders depending on the entry point. Those entry
 * points are a standalone response, prepare, process, start and draw. Each entry point that runs a
 * phase first swaps context.GX_msglist for the component's own LclMsgLst, then saves that list and
 * restores the host's. Parameters come from call arguments on a first render, or from hidden form
 * fields on a postback. Draw writes them back into hidden fields, so the next request can read
 * them again.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class sobreeefacturaelectronicawc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV7EmpresaId = Convert.ToInt64(getParm(obj,0));
			// Str pads to the given width (18 here, 10 for AV8SobreEEId) and LTrim drops the
			// padding, so an id of 42 is sent as "42".
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( AV7EmpresaId, 18, 0)));
			AV8SobreEEId = Convert.ToInt64(getParm(obj,1));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( AV8SobreEEId, 10, 0)));
			return  ;
		}

		public override string getresponse( string sGXDynURL )
		{
			// An empty prefix means the component is rendered on its own, not hosted, so only then
			// is a default theme set.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Classic");
			}
			initialize_properties( ) ;
			// The host's message list is parked here and put back after SaveComponentMsgList. Any
			// early return between the two would leave the component's list in the context.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA3N2( ) ;
			WS3N2( ) ;
			WE3N2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
			// Once a URL has been created, control names are not rebound.
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV7EmpresaId = (string)getParm(obj,0);
			sCtrlAV8SobreEEId = (string)getParm(obj,1);
			return  ;
		}

		public override void componentrestorestate( string sPPrefix ,
															 string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix ;
			PA3N2( ) ;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix ;
			AddComponentObject(sPrefix, "sobreeefacturaelectronicawc");
			// A full INITWEB runs only when neither start nor dynamic creation has happened yet;
			// otherwise only default properties are reset.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA3N2( ) ;
			// On a POST to an existing component before the global start, the ids come from posted
			// fields; otherwise they come from arguments 2 and 3.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV7EmpresaId = Convert.ToInt64(getParm(obj,2));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( AV7EmpresaId, 18, 0)));
				AV8SobreEEId = Convert.ToInt64(getParm(obj,3));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( AV8SobreEEId, 10, 0)));
			}
			wcpOAV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EmpresaId"), ",", "."));
			wcpOAV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8SobreEEId"), ",", "."));
			// The wcpO values are the ids posted from the previous round. If either differs, for
			// example a posted 5 against a new 7, the component is flagged as just created.
			if ( ! GetJustCreated( ) && ( ( AV7EmpresaId != wcpOAV7EmpresaId ) || ( AV8SobreEEId != wcpOAV8SobreEEId ) ) )
			{
				setjustcreated();
			}
			wcpOAV7EmpresaId = AV7EmpresaId;
			wcpOAV8SobreEEId = AV8SobreEEId;
		}

		/// <summary>
		/// A _CTRL field names another form field whose value supplies the id, and that id is then
		/// echoed to Ajax. When no control name is present, the id is read directly from the _PARM
		/// field.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read saved values. */
			sCtrlAV7EmpresaId = cgiGet( sPrefix+"AV7EmpresaId_CTRL");
			if ( StringUtil.Len( sCtrlAV7EmpresaId) > 0 )
			{
				AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV7EmpresaId), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( AV7EmpresaId, 18, 0)));
			}
			else
			{
				AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV7EmpresaId_PARM"), ",", "."));
			}
			sCtrlAV8SobreEEId = cgiGet( sPrefix+"AV8SobreEEId_CTRL");
			if ( StringUtil.Len( sCtrlAV8SobreEEId) > 0 )
			{
				AV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV8SobreEEId), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( AV8SobreEEId, 10, 0)));
			}
			else
			{
				AV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV8SobreEEId_PARM"), ",", "."));
			}
		}

		public override void componentprocess( string sPPrefix ,
														 string sPSFPrefix ,
														 string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA3N2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS3N2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// WCStart runs only if the component has not started yet; componentdraw applies the same
		/// guard.
		/// </summary>
		public override void componentstart( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS3N2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"AV7EmpresaId_PARM", StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
			// The _PARM field is always written, but the _CTRL field is written only when the
			// control name is non-blank after RTrim, mirroring the check in WCParametersGet.
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7EmpresaId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV7EmpresaId_CTRL", StringUtil.RTrim( sCtrlAV7EmpresaId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8SobreEEId_PARM", StringUtil.LTrim( StringUtil.NToC( AV8SobreEEId, 10, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8SobreEEId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV8SobreEEId_CTRL", StringUtil.RTrim( sCtrlAV8SobreEEId));
			}
		}

		public override void componentdraw( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			// The parameters are written before WE3N2, so the hidden fields are emitted with the
			// current ids.
			WE3N2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override string getstring( string sGXControl )
		{
			// A leading "&" is stripped; for "&Name" (length 5), Substring from position 2 for 4
			// characters gives "Name", and the field read is prefix + "vNAME".
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes()
		{
			define_styles();
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1346380");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19362921");
			idxLst = 1;
			// Jscriptsrc is indexed from 1, so the loop runs through Count inclusive and adds each
			// source with the same version query.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202162820119");
				idxLst = idxLst+1;
			}
		}

		protected void include_jscripts( )
		{
			// getresponse sets nGXWrapped to 1, so on that path the component's own script file is
			// not added.
			if ( ! ( ( nGXWrapped == 1 ) ) )
			{
				context.AddJavascriptSource("sobreeefacturaelectronicawc.js", "?202162820119");
			}
		}

	}
}
