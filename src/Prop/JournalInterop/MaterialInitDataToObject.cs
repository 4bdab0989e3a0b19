/*
 * Pushes a GenericMaterialAssetHoloStreamComponent's stored parameters into an
 * IMaterialPropertyRenderer. After the name and shader are set, the shader's description is looked
 * up and drives everything else. For each parameter kind it lists, a value stored under the
 * description's PropKeyword is sent to the renderer under its ShaderKeyword. Stored values the
 * description does not list are never sent. Without a description, only the name and shader are
 * set.
 */
using System;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
	public class MaterialInitDataToObject
	{
		private readonly GenericMaterialAssetHoloStreamComponent holoComponent;
		private IMaterialPropertyRenderer renderer;

		public MaterialInitDataToObject(GenericMaterialAssetHoloStreamComponent holoComponent, IMaterialPropertyRenderer renderer)
		{
			this.holoComponent = holoComponent;
			this.renderer = renderer;
		}

		public void InitDataToOb()
		{
			renderer.SetName(holoComponent.Name);
			renderer.SetShader(holoComponent.Shader);

			var shaderInfo = ShaderDescriptions.Instance.LookupShader(holoComponent.Shader);

			if (shaderInfo == null) return;

			foreach (ScalarMatPropInfo scalarInfo in shaderInfo.ScalarPropAndShaderKeys)
			{
				if (holoComponent.ScalarParameters.ContainsKey(scalarInfo.PropKeyword))
				{
					renderer.SetScalarValue(scalarInfo.ShaderKeyword, holoComponent.ScalarParameters[scalarInfo.PropKeyword]);

					// Attached-data entries react to the scalar just sent. Each one whose
					// valueRange contains it applies, in order, keyword removals, keyword
					// additions, colors, scalars and vectors. Removals run first, so a keyword in
					// both lists ends up enabled. When several ranges contain the value, later
					// entries overwrite earlier ones.
					if (scalarInfo.attachedData != null)
					{
						foreach (ScalarMatPropInfo.ScalarMatPropAttachedData attachedData in scalarInfo.attachedData)
						{
							if (attachedData.valueRange.ContainsValue((float)holoComponent.ScalarParameters[scalarInfo.PropKeyword]))
							{
								if (attachedData.removeKeywords != null)
								{
									attachedData.removeKeywords.ForEach(rk => { renderer.SetKeyword(rk, false); });
								}

								if (attachedData.addKeywords != null)
								{
									attachedData.addKeywords.ForEach(k => renderer.SetKeyword(k, true));
								}

								if (attachedData.setColors != null)
								{
									attachedData.setColors.ForEach(ac => renderer.SetColorValue(ac.Item1, ac.Item2));
								}

								if (attachedData.setScalars != null)
								{
									attachedData.setScalars.ForEach(ac => renderer.SetScalarValue(ac.Item1, ac.Item2));
								}

								if (attachedData.setVectors != null)
								{
									attachedData.setVectors.ForEach(ac => renderer.SetVectorValue(ac.Item1, ac.Item2));
								}
							}
						}
					}
				}
			}

			foreach (VectorMatPropInfo vectorInfo in shaderInfo.VectorPropAndShaderKeys)
			{
				if (holoComponent.VectorParameters.ContainsKey(vectorInfo.PropKeyword))
				{
					renderer.SetVectorValue(vectorInfo.ShaderKeyword, holoComponent.VectorParameters[vectorInfo.PropKeyword]);
				}
			}

			foreach (ColorMatPropInfo colorInfo in shaderInfo.ColorPropAndShaderKeys)
			{
				if (holoComponent.ColorParameters.ContainsKey(colorInfo.PropKeyword))
				{
					renderer.SetColorValue(colorInfo.ShaderKeyword, holoComponent.ColorParameters[colorInfo.PropKeyword]);
				}
			}

			// Booleans are looked up in ScalarParameters and sent as scalars.
			foreach (BooleanMatPropInfo boolInfo in shaderInfo.BooleanPropAndShaderKeys)
			{
				if (holoComponent.ScalarParameters.ContainsKey(boolInfo.PropKeyword))
				{
					renderer.SetScalarValue(boolInfo.ShaderKeyword, holoComponent.ScalarParameters[boolInfo.PropKeyword]);
				}
			}

			foreach (TextureMatPropInfo textureInfo in shaderInfo.TexturePropAndShaderKeys)
			{
				if(holoComponent.TextureParameters.ContainsKey(textureInfo.PropKeyword))
				{
					var texId = holoComponent.TextureParameters[textureInfo.PropKeyword];

					// A texture whose ComponentId is Guid.Empty is skipped. Any other texture is
					// sent as a relative link made of "../" plus the id.
					if (texId.ComponentId != Guid.Empty)
						renderer.SetTextureValue(textureInfo.ShaderKeyword, new PropertyId($"../{texId.ComponentId}"));
				}
			}

			// UV entries reuse VectorParameters but go to SetTextureRect instead of
			// SetVectorValue.
			foreach (VectorMatPropInfo uvInfo in shaderInfo.UvPropAndShaderKeys)
			{
				if (holoComponent.VectorParameters.ContainsKey(uvInfo.PropKeyword))
				{
					renderer.SetTextureRect(uvInfo.ShaderKeyword, holoComponent.VectorParameters[uvInfo.PropKeyword]);
				}
			}

			foreach (KeywordMatPropInfo keywordInfo in shaderInfo.KeywordPropAndShaderKeys)
			{
				if (holoComponent.KeywordParameters.ContainsKey(keywordInfo.PropKeyword))
				{
					renderer.SetKeyword(keywordInfo.ShaderKeyword, holoComponent.KeywordParameters[keywordInfo.PropKeyword]);
				}
			}

			foreach (CustomMatPropInfo customInfo in shaderInfo.CustomPropAndShaderKeys)
			{
				// Custom values are keyed by PropKeyword on both sides. A missing value is filled
				// with the description's DefaultValue, so every listed custom property gets set.
				if (holoComponent.CustomParameters.ContainsKey(customInfo.PropKeyword))
				{
					renderer.SetCustomValue(customInfo.PropKeyword, holoComponent.CustomParameters[customInfo.PropKeyword]);
				}
				else
				{
					renderer.SetCustomValue(customInfo.PropKeyword, customInfo.DefaultValue);
				}
			}
		}
	}
}
